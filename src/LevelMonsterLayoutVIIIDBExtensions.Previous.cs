public static partial class LevelMonsterLayoutVIIIDBExtensions
{

	/// <summary>
	/// Extension method that steps an ID back one position in the R-numbered sequence. Each listed
	/// member has its own explicit case returning the member whose number is one lower, so the
	/// result comes from this table and not from arithmetic on the underlying enum values.
	/// Renumbering or reordering the enum's integer values therefore does not change what this
	/// returns. A member added to the enum without a case here falls through to default and comes
	/// back unchanged.
	/// </summary>
	public static LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID Previous(this LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID e)
	{
		// The switch is the whole algorithm. Each case returns at once, so no case falls through
		// to another. Any value with no matching label reaches the default branch. Example: R42
		// matches its own case and returns R41 without any other case being checked.
		switch(e)
		{
			// R1 is the lower bound and maps to itself, so stepping back never leaves the sequence
			// from the bottom. Calling Previous repeatedly from any listed member eventually
			// reaches R1 and then stays there. Example: R5 -> R4 -> R3 -> R2 -> R1 after four
			// calls, and a fifth call still gives R1. A loop that stops only when the result
			// changes will therefore end at R1.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R1:
			{
				// Returning the input here, rather than throwing or wrapping to the top, is what
				// makes R1 a fixed point. Callers can tell they are at the start because
				// `e.Previous() == e` holds for R1.
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R1;
			}
			// From here on, each case follows the pattern R(n) -> R(n-1). The exceptions are the
			// two gaps near R316 and R320 further down.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R2:
			{
				// Example: R2 steps to R1. A second call then stays at R1 because of the
				// self-mapping case above.
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R1;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R3:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R2;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R4:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R3;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R5:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R4;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R6:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R5;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R7:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R6;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R8:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R7;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R9:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R8;
			}
			// Two-digit and three-digit names follow the same pattern with no special handling.
			// R10 returns R9, and R100 returns R99 further down.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R10:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R9;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R11:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R10;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R12:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R11;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R13:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R12;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R14:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R13;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R15:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R14;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R16:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R15;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R17:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R16;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R18:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R17;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R19:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R18;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R20:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R19;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R21:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R20;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R22:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R21;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R23:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R22;
			}
			// Example: starting at R24, three calls give R23, R22, then R21. Each call is a single
			// table lookup, not a search.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R24:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R23;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R25:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R24;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R26:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R25;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R27:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R26;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R28:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R27;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R29:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R28;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R30:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R29;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R31:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R30;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R32:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R31;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R33:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R32;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R34:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R33;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R35:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R34;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R36:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R35;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R37:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R36;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R38:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R37;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R39:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R38;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R40:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R39;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R41:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R40;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R42:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R41;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R43:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R42;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R44:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R43;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R45:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R44;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R46:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R45;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R47:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R46;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R48:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R47;
			}
			// The table keeps no state between calls, so the same input always yields the same
			// output, whatever order calls are made in.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R49:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R48;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R50:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R49;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R51:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R50;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R52:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R51;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R53:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R52;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R54:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R53;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R55:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R54;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R56:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R55;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R57:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R56;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R58:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R57;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R59:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R58;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R60:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R59;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R61:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R60;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R62:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R61;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R63:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R62;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R64:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R63;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R65:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R64;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R66:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R65;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R67:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R66;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R68:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R67;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R69:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R68;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R70:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R69;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R71:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R70;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R72:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R71;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R73:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R72;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R74:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R73;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R75:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R74;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R76:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R75;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R77:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R76;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R78:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R77;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R79:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R78;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R80:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R79;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R81:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R80;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R82:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R81;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R83:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R82;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R84:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R83;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R85:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R84;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R86:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R85;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R87:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R86;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R88:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R87;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R89:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R88;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R90:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R89;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R91:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R90;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R92:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R91;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R93:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R92;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R94:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R93;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R95:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R94;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R96:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R95;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R97:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R96;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R98:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R97;
			}
			// R99 returns R98. The switch compares enum values, not names, so how the names are
			// formatted has no effect here.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R99:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R98;
			}
			// R100 returns R99, crossing from three-digit back to two-digit names by an explicit
			// case, not by any digit handling.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R100:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R99;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R101:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R100;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R102:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R101;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R103:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R102;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R104:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R103;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R105:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R104;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R106:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R105;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R107:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R106;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R108:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R107;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R109:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R108;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R110:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R109;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R111:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R110;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R112:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R111;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R113:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R112;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R114:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R113;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R115:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R114;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R116:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R115;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R117:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R116;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R118:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R117;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R119:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R118;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R120:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R119;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R121:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R120;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R122:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R121;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R123:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R122;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R124:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R123;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R125:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R124;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R126:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R125;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R127:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R126;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R128:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R127;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R129:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R128;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R130:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R129;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R131:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R130;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R132:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R131;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R133:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R132;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R134:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R133;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R135:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R134;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R136:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R135;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R137:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R136;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R138:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R137;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R139:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R138;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R140:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R139;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R141:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R140;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R142:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R141;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R143:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R142;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R144:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R143;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R145:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R144;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R146:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R145;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R147:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R146;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R148:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R147;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R149:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R148;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R150:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R149;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R151:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R150;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R152:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R151;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R153:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R152;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R154:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R153;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R155:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R154;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R156:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R155;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R157:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R156;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R158:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R157;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R159:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R158;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R160:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R159;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R161:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R160;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R162:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R161;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R163:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R162;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R164:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R163;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R165:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R164;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R166:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R165;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R167:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R166;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R168:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R167;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R169:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R168;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R170:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R169;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R171:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R170;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R172:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R171;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R173:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R172;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R174:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R173;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R175:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R174;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R176:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R175;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R177:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R176;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R178:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R177;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R179:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R178;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R180:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R179;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R181:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R180;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R182:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R181;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R183:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R182;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R184:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R183;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R185:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R184;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R186:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R185;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R187:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R186;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R188:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R187;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R189:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R188;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R190:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R189;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R191:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R190;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R192:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R191;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R193:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R192;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R194:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R193;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R195:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R194;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R196:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R195;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R197:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R196;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R198:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R197;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R199:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R198;
			}
			// R200 returns R199. This is another explicit step across a hundreds boundary, like
			// R100 above.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R200:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R199;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R201:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R200;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R202:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R201;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R203:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R202;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R204:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R203;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R205:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R204;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R206:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R205;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R207:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R206;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R208:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R207;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R209:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R208;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R210:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R209;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R211:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R210;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R212:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R211;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R213:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R212;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R214:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R213;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R215:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R214;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R216:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R215;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R217:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R216;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R218:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R217;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R219:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R218;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R220:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R219;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R221:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R220;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R222:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R221;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R223:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R222;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R224:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R223;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R225:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R224;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R226:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R225;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R227:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R226;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R228:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R227;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R229:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R228;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R230:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R229;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R231:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R230;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R232:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R231;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R233:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R232;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R234:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R233;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R235:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R234;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R236:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R235;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R237:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R236;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R238:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R237;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R239:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R238;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R240:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R239;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R241:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R240;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R242:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R241;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R243:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R242;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R244:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R243;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R245:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R244;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R246:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R245;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R247:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R246;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R248:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R247;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R249:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R248;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R250:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R249;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R251:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R250;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R252:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R251;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R253:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R252;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R254:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R253;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R255:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R254;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R256:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R255;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R257:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R256;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R258:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R257;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R259:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R258;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R260:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R259;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R261:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R260;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R262:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R261;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R263:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R262;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R264:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R263;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R265:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R264;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R266:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R265;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R267:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R266;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R268:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R267;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R269:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R268;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R270:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R269;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R271:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R270;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R272:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R271;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R273:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R272;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R274:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R273;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R275:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R274;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R276:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R275;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R277:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R276;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R278:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R277;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R279:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R278;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R280:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R279;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R281:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R280;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R282:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R281;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R283:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R282;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R284:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R283;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R285:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R284;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R286:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R285;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R287:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R286;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R288:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R287;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R289:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R288;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R290:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R289;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R291:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R290;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R292:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R291;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R293:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R292;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R294:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R293;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R295:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R294;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R296:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R295;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R297:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R296;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R298:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R297;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R299:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R298;
			}
			// R300 returns R299. The one-below pattern continues unchanged up to R315.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R300:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R299;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R301:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R300;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R302:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R301;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R303:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R302;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R304:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R303;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R305:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R304;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R306:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R305;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R307:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R306;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R308:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R307;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R309:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R308;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R310:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R309;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R311:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R310;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R312:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R311;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R313:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R312;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R314:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R313;
			}
			// R315 returns R314. This is the last case before the first gap in the listed names.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R315:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R314;
			}
			// No case is listed for R316, so R317 steps straight back to R315. Example: from R318,
			// two calls give R317 and then R315, and a third gives R314. A caller counting steps
			// between two IDs will see one fewer step across this range than the difference in
			// their numbers.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R317:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R315;
			}
			// R318 returns R317. This matches the R317 label above, so the chain continues without
			// a jump here.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R318:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R317;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R319:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R318;
			}
			// No case is listed for R320 either, so R321 steps straight back to R319. Example:
			// from R322, two calls give R321 and then R319, then R318 and R317, and then the jump
			// to R315. Walking back from R322 to R315 takes five calls.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R321:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R319;
			}
			// After the second gap, the plain one-below pattern resumes unbroken up to R500.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R322:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R321;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R323:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R322;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R324:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R323;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R325:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R324;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R326:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R325;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R327:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R326;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R328:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R327;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R329:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R328;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R330:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R329;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R331:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R330;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R332:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R331;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R333:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R332;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R334:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R333;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R335:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R334;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R336:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R335;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R337:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R336;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R338:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R337;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R339:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R338;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R340:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R339;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R341:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R340;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R342:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R341;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R343:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R342;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R344:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R343;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R345:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R344;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R346:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R345;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R347:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R346;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R348:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R347;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R349:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R348;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R350:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R349;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R351:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R350;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R352:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R351;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R353:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R352;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R354:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R353;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R355:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R354;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R356:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R355;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R357:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R356;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R358:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R357;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R359:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R358;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R360:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R359;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R361:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R360;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R362:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R361;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R363:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R362;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R364:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R363;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R365:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R364;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R366:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R365;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R367:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R366;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R368:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R367;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R369:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R368;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R370:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R369;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R371:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R370;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R372:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R371;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R373:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R372;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R374:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R373;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R375:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R374;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R376:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R375;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R377:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R376;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R378:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R377;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R379:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R378;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R380:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R379;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R381:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R380;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R382:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R381;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R383:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R382;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R384:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R383;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R385:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R384;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R386:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R385;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R387:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R386;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R388:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R387;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R389:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R388;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R390:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R389;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R391:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R390;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R392:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R391;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R393:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R392;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R394:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R393;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R395:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R394;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R396:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R395;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R397:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R396;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R398:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R397;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R399:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R398;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R400:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R399;
			}
			// R401 returns R400. This is another hundreds boundary handled by its own case.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R401:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R400;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R402:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R401;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R403:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R402;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R404:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R403;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R405:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R404;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R406:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R405;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R407:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R406;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R408:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R407;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R409:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R408;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R410:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R409;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R411:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R410;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R412:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R411;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R413:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R412;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R414:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R413;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R415:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R414;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R416:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R415;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R417:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R416;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R418:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R417;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R419:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R418;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R420:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R419;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R421:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R420;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R422:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R421;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R423:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R422;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R424:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R423;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R425:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R424;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R426:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R425;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R427:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R426;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R428:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R427;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R429:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R428;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R430:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R429;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R431:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R430;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R432:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R431;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R433:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R432;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R434:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R433;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R435:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R434;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R436:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R435;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R437:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R436;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R438:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R437;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R439:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R438;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R440:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R439;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R441:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R440;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R442:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R441;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R443:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R442;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R444:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R443;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R445:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R444;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R446:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R445;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R447:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R446;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R448:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R447;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R449:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R448;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R450:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R449;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R451:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R450;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R452:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R451;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R453:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R452;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R454:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R453;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R455:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R454;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R456:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R455;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R457:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R456;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R458:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R457;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R459:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R458;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R460:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R459;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R461:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R460;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R462:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R461;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R463:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R462;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R464:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R463;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R465:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R464;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R466:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R465;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R467:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R466;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R468:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R467;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R469:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R468;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R470:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R469;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R471:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R470;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R472:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R471;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R473:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R472;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R474:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R473;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R475:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R474;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R476:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R475;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R477:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R476;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R478:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R477;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R479:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R478;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R480:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R479;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R481:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R480;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R482:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R481;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R483:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R482;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R484:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R483;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R485:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R484;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R486:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R485;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R487:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R486;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R488:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R487;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R489:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R488;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R490:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R489;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R491:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R490;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R492:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R491;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R493:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R492;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R494:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R493;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R495:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R494;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R496:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R495;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R497:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R496;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R498:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R497;
			}
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R499:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R498;
			}
			// R500 is the highest label in this switch and returns R499. From R500, 497 calls walk
			// back to R1: the two gaps above save one call each compared with 499.
			case LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R500:
			{
				return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R499;
			}
			// Any value that matches no case label comes back unchanged. That includes an enum
			// member with no case here and an integer cast to this enum type that names no member.
			// Such a value acts as its own fixed point, just like R1, so a loop waiting for the
			// result to stop changing ends at once.
			default:
			{
				// No exception is thrown for an unlisted value. The caller gets its own argument
				// back and cannot tell this apart from the R1 case just by checking `e.Previous()
				// == e`.
				return e;
			}
		}
	}

}
