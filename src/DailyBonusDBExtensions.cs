/*
 * Provides ordered stepping over the DailyBonusDB.DailyBonusDBID values named R1 through R76, as
 * extension methods, so any ID can be written id.Next() or id.Previous(). First and Last give the
 * fixed ends of that range. Next and Previous move one name along it and stop at the ends instead
 * of wrapping. A walk that starts at First and calls Next until the result equals Last visits all
 * 76 names in order. No state is kept, and every method depends only on its argument.
 */
using System.Runtime;
using UnityEngine;
using System.Security.Cryptography;

 

#region DailyBonus DB
/// <summary>
/// Holds no fields; each method only maps one ID to another, so calls can come from anywhere in any
/// order.
/// </summary>
public static class DailyBonusDBExtensions
{
	/// <summary>
	/// Ignores its argument and always returns R1; the parameter only lets the method be called on
	/// any ID value, for example someId.First().
	/// </summary>
	public static DailyBonusDB.DailyBonusDBID First(this DailyBonusDB.DailyBonusDBID e)
	{
		return DailyBonusDB.DailyBonusDBID.R1;
	}
	/// <summary>
	/// Ignores its argument and always returns R76, the same end at which Next stops moving. A loop
	/// such as while (id != id.Last()) id = id.Next(); that starts at R1 ends after exactly 75
	/// steps.
	/// </summary>
	public static DailyBonusDB.DailyBonusDBID Last(this DailyBonusDB.DailyBonusDBID e)
	{
		return DailyBonusDB.DailyBonusDBID.R76;
	}

	/// <summary>
	/// Returns the name after e in the order R1, R2, ..., R76. At R76 it returns R76 again, so a
	/// loop that calls Next without an end check keeps getting R76 forever; compare against Last,
	/// or against the value before the call, to stop.
	/// </summary>
	public static DailyBonusDB.DailyBonusDBID Next(this DailyBonusDB.DailyBonusDBID e)
	{
		// Each case maps one name to its successor by name rather than by adding 1 to the
		// underlying value, so the mapping holds even if the numbers behind the names have gaps.
		// For example, Next(R9) goes through the R9 case and gives R10, whatever integers R9 and
		// R10 hold.
		switch(e)
		{
			// Start of the range: First() leads into this case, so the first step of a forward
			// walk gives R2.
			case DailyBonusDB.DailyBonusDBID.R1: return DailyBonusDB.DailyBonusDBID.R2;
			case DailyBonusDB.DailyBonusDBID.R2: return DailyBonusDB.DailyBonusDBID.R3;
			case DailyBonusDB.DailyBonusDBID.R3: return DailyBonusDB.DailyBonusDBID.R4;
			case DailyBonusDB.DailyBonusDBID.R4: return DailyBonusDB.DailyBonusDBID.R5;
			case DailyBonusDB.DailyBonusDBID.R5: return DailyBonusDB.DailyBonusDBID.R6;
			case DailyBonusDB.DailyBonusDBID.R6: return DailyBonusDB.DailyBonusDBID.R7;
			case DailyBonusDB.DailyBonusDBID.R7: return DailyBonusDB.DailyBonusDBID.R8;
			case DailyBonusDB.DailyBonusDBID.R8: return DailyBonusDB.DailyBonusDBID.R9;
			case DailyBonusDB.DailyBonusDBID.R9: return DailyBonusDB.DailyBonusDBID.R10;
			case DailyBonusDB.DailyBonusDBID.R10: return DailyBonusDB.DailyBonusDBID.R11;
			case DailyBonusDB.DailyBonusDBID.R11: return DailyBonusDB.DailyBonusDBID.R12;
			case DailyBonusDB.DailyBonusDBID.R12: return DailyBonusDB.DailyBonusDBID.R13;
			case DailyBonusDB.DailyBonusDBID.R13: return DailyBonusDB.DailyBonusDBID.R14;
			case DailyBonusDB.DailyBonusDBID.R14: return DailyBonusDB.DailyBonusDBID.R15;
			case DailyBonusDB.DailyBonusDBID.R15: return DailyBonusDB.DailyBonusDBID.R16;
			case DailyBonusDB.DailyBonusDBID.R16: return DailyBonusDB.DailyBonusDBID.R17;
			case DailyBonusDB.DailyBonusDBID.R17: return DailyBonusDB.DailyBonusDBID.R18;
			case DailyBonusDB.DailyBonusDBID.R18: return DailyBonusDB.DailyBonusDBID.R19;
			case DailyBonusDB.DailyBonusDBID.R19: return DailyBonusDB.DailyBonusDBID.R20;
			// Middle cases follow the same one-name pattern. A name added to the sequence needs a
			// case here and a matching one in Previous. Without them, its neighbours still point
			// at each other, so a walk would skip it, and a walk started on it would stop there
			// through the default case.
			case DailyBonusDB.DailyBonusDBID.R20: return DailyBonusDB.DailyBonusDBID.R21;
			case DailyBonusDB.DailyBonusDBID.R21: return DailyBonusDB.DailyBonusDBID.R22;
			case DailyBonusDB.DailyBonusDBID.R22: return DailyBonusDB.DailyBonusDBID.R23;
			case DailyBonusDB.DailyBonusDBID.R23: return DailyBonusDB.DailyBonusDBID.R24;
			case DailyBonusDB.DailyBonusDBID.R24: return DailyBonusDB.DailyBonusDBID.R25;
			case DailyBonusDB.DailyBonusDBID.R25: return DailyBonusDB.DailyBonusDBID.R26;
			case DailyBonusDB.DailyBonusDBID.R26: return DailyBonusDB.DailyBonusDBID.R27;
			case DailyBonusDB.DailyBonusDBID.R27: return DailyBonusDB.DailyBonusDBID.R28;
			case DailyBonusDB.DailyBonusDBID.R28: return DailyBonusDB.DailyBonusDBID.R29;
			case DailyBonusDB.DailyBonusDBID.R29: return DailyBonusDB.DailyBonusDBID.R30;
			case DailyBonusDB.DailyBonusDBID.R30: return DailyBonusDB.DailyBonusDBID.R31;
			case DailyBonusDB.DailyBonusDBID.R31: return DailyBonusDB.DailyBonusDBID.R32;
			case DailyBonusDB.DailyBonusDBID.R32: return DailyBonusDB.DailyBonusDBID.R33;
			case DailyBonusDB.DailyBonusDBID.R33: return DailyBonusDB.DailyBonusDBID.R34;
			case DailyBonusDB.DailyBonusDBID.R34: return DailyBonusDB.DailyBonusDBID.R35;
			case DailyBonusDB.DailyBonusDBID.R35: return DailyBonusDB.DailyBonusDBID.R36;
			case DailyBonusDB.DailyBonusDBID.R36: return DailyBonusDB.DailyBonusDBID.R37;
			// For example, from R50 a forward walk needs 26 more calls to reach R76.
			case DailyBonusDB.DailyBonusDBID.R37: return DailyBonusDB.DailyBonusDBID.R38;
			case DailyBonusDB.DailyBonusDBID.R38: return DailyBonusDB.DailyBonusDBID.R39;
			case DailyBonusDB.DailyBonusDBID.R39: return DailyBonusDB.DailyBonusDBID.R40;
			case DailyBonusDB.DailyBonusDBID.R40: return DailyBonusDB.DailyBonusDBID.R41;
			case DailyBonusDB.DailyBonusDBID.R41: return DailyBonusDB.DailyBonusDBID.R42;
			case DailyBonusDB.DailyBonusDBID.R42: return DailyBonusDB.DailyBonusDBID.R43;
			case DailyBonusDB.DailyBonusDBID.R43: return DailyBonusDB.DailyBonusDBID.R44;
			case DailyBonusDB.DailyBonusDBID.R44: return DailyBonusDB.DailyBonusDBID.R45;
			case DailyBonusDB.DailyBonusDBID.R45: return DailyBonusDB.DailyBonusDBID.R46;
			case DailyBonusDB.DailyBonusDBID.R46: return DailyBonusDB.DailyBonusDBID.R47;
			case DailyBonusDB.DailyBonusDBID.R47: return DailyBonusDB.DailyBonusDBID.R48;
			case DailyBonusDB.DailyBonusDBID.R48: return DailyBonusDB.DailyBonusDBID.R49;
			case DailyBonusDB.DailyBonusDBID.R49: return DailyBonusDB.DailyBonusDBID.R50;
			case DailyBonusDB.DailyBonusDBID.R50: return DailyBonusDB.DailyBonusDBID.R51;
			case DailyBonusDB.DailyBonusDBID.R51: return DailyBonusDB.DailyBonusDBID.R52;
			case DailyBonusDB.DailyBonusDBID.R52: return DailyBonusDB.DailyBonusDBID.R53;
			case DailyBonusDB.DailyBonusDBID.R53: return DailyBonusDB.DailyBonusDBID.R54;
			case DailyBonusDB.DailyBonusDBID.R54: return DailyBonusDB.DailyBonusDBID.R55;
			case DailyBonusDB.DailyBonusDBID.R55: return DailyBonusDB.DailyBonusDBID.R56;
			case DailyBonusDB.DailyBonusDBID.R56: return DailyBonusDB.DailyBonusDBID.R57;
			case DailyBonusDB.DailyBonusDBID.R57: return DailyBonusDB.DailyBonusDBID.R58;
			case DailyBonusDB.DailyBonusDBID.R58: return DailyBonusDB.DailyBonusDBID.R59;
			case DailyBonusDB.DailyBonusDBID.R59: return DailyBonusDB.DailyBonusDBID.R60;
			case DailyBonusDB.DailyBonusDBID.R60: return DailyBonusDB.DailyBonusDBID.R61;
			case DailyBonusDB.DailyBonusDBID.R61: return DailyBonusDB.DailyBonusDBID.R62;
			case DailyBonusDB.DailyBonusDBID.R62: return DailyBonusDB.DailyBonusDBID.R63;
			case DailyBonusDB.DailyBonusDBID.R63: return DailyBonusDB.DailyBonusDBID.R64;
			case DailyBonusDB.DailyBonusDBID.R64: return DailyBonusDB.DailyBonusDBID.R65;
			case DailyBonusDB.DailyBonusDBID.R65: return DailyBonusDB.DailyBonusDBID.R66;
			case DailyBonusDB.DailyBonusDBID.R66: return DailyBonusDB.DailyBonusDBID.R67;
			case DailyBonusDB.DailyBonusDBID.R67: return DailyBonusDB.DailyBonusDBID.R68;
			case DailyBonusDB.DailyBonusDBID.R68: return DailyBonusDB.DailyBonusDBID.R69;
			case DailyBonusDB.DailyBonusDBID.R69: return DailyBonusDB.DailyBonusDBID.R70;
			case DailyBonusDB.DailyBonusDBID.R70: return DailyBonusDB.DailyBonusDBID.R71;
			case DailyBonusDB.DailyBonusDBID.R71: return DailyBonusDB.DailyBonusDBID.R72;
			case DailyBonusDB.DailyBonusDBID.R72: return DailyBonusDB.DailyBonusDBID.R73;
			case DailyBonusDB.DailyBonusDBID.R73: return DailyBonusDB.DailyBonusDBID.R74;
			case DailyBonusDB.DailyBonusDBID.R74: return DailyBonusDB.DailyBonusDBID.R75;
			// Last real step: R75 moves to R76, the value Last() returns.
			case DailyBonusDB.DailyBonusDBID.R75: return DailyBonusDB.DailyBonusDBID.R76;
			// R76 maps to itself, clamping the end of the range instead of wrapping to R1;
			// Previous does the same at R1.
			case DailyBonusDB.DailyBonusDBID.R76: return DailyBonusDB.DailyBonusDBID.R76;
			// Any value not named above, such as an integer cast to the enum, comes back
			// unchanged, so Next on it never advances.
			default: return e;
		}
	}
		
	/// <summary>
	/// Mirror of Next: returns the name before e and stops at R1. The two undo each other inside
	/// the range, so Previous(Next(R40)) is R40. At the ends they do not: Next(Previous(R1)) is R2,
	/// because Previous(R1) stays R1.
	/// </summary>
	public static DailyBonusDB.DailyBonusDBID Previous(this DailyBonusDB.DailyBonusDBID e)
	{
		// As in Next, each case is listed by name, so stepping back does not rely on subtracting 1
		// from the underlying value.
		switch(e)
		{
			// R1 maps to itself, so a backward walk stops at First() rather than wrapping to R76.
			case DailyBonusDB.DailyBonusDBID.R1: return DailyBonusDB.DailyBonusDBID.R1;
			// A walk from Last() reaches R2 after 74 calls, and this case gives R1 on the 75th.
			case DailyBonusDB.DailyBonusDBID.R2: return DailyBonusDB.DailyBonusDBID.R1;
			case DailyBonusDB.DailyBonusDBID.R3: return DailyBonusDB.DailyBonusDBID.R2;
			case DailyBonusDB.DailyBonusDBID.R4: return DailyBonusDB.DailyBonusDBID.R3;
			case DailyBonusDB.DailyBonusDBID.R5: return DailyBonusDB.DailyBonusDBID.R4;
			case DailyBonusDB.DailyBonusDBID.R6: return DailyBonusDB.DailyBonusDBID.R5;
			case DailyBonusDB.DailyBonusDBID.R7: return DailyBonusDB.DailyBonusDBID.R6;
			case DailyBonusDB.DailyBonusDBID.R8: return DailyBonusDB.DailyBonusDBID.R7;
			case DailyBonusDB.DailyBonusDBID.R9: return DailyBonusDB.DailyBonusDBID.R8;
			case DailyBonusDB.DailyBonusDBID.R10: return DailyBonusDB.DailyBonusDBID.R9;
			case DailyBonusDB.DailyBonusDBID.R11: return DailyBonusDB.DailyBonusDBID.R10;
			case DailyBonusDB.DailyBonusDBID.R12: return DailyBonusDB.DailyBonusDBID.R11;
			case DailyBonusDB.DailyBonusDBID.R13: return DailyBonusDB.DailyBonusDBID.R12;
			case DailyBonusDB.DailyBonusDBID.R14: return DailyBonusDB.DailyBonusDBID.R13;
			case DailyBonusDB.DailyBonusDBID.R15: return DailyBonusDB.DailyBonusDBID.R14;
			case DailyBonusDB.DailyBonusDBID.R16: return DailyBonusDB.DailyBonusDBID.R15;
			case DailyBonusDB.DailyBonusDBID.R17: return DailyBonusDB.DailyBonusDBID.R16;
			case DailyBonusDB.DailyBonusDBID.R18: return DailyBonusDB.DailyBonusDBID.R17;
			case DailyBonusDB.DailyBonusDBID.R19: return DailyBonusDB.DailyBonusDBID.R18;
			case DailyBonusDB.DailyBonusDBID.R20: return DailyBonusDB.DailyBonusDBID.R19;
			case DailyBonusDB.DailyBonusDBID.R21: return DailyBonusDB.DailyBonusDBID.R20;
			case DailyBonusDB.DailyBonusDBID.R22: return DailyBonusDB.DailyBonusDBID.R21;
			case DailyBonusDB.DailyBonusDBID.R23: return DailyBonusDB.DailyBonusDBID.R22;
			case DailyBonusDB.DailyBonusDBID.R24: return DailyBonusDB.DailyBonusDBID.R23;
			case DailyBonusDB.DailyBonusDBID.R25: return DailyBonusDB.DailyBonusDBID.R24;
			case DailyBonusDB.DailyBonusDBID.R26: return DailyBonusDB.DailyBonusDBID.R25;
			case DailyBonusDB.DailyBonusDBID.R27: return DailyBonusDB.DailyBonusDBID.R26;
			case DailyBonusDB.DailyBonusDBID.R28: return DailyBonusDB.DailyBonusDBID.R27;
			case DailyBonusDB.DailyBonusDBID.R29: return DailyBonusDB.DailyBonusDBID.R28;
			case DailyBonusDB.DailyBonusDBID.R30: return DailyBonusDB.DailyBonusDBID.R29;
			case DailyBonusDB.DailyBonusDBID.R31: return DailyBonusDB.DailyBonusDBID.R30;
			case DailyBonusDB.DailyBonusDBID.R32: return DailyBonusDB.DailyBonusDBID.R31;
			case DailyBonusDB.DailyBonusDBID.R33: return DailyBonusDB.DailyBonusDBID.R32;
			case DailyBonusDB.DailyBonusDBID.R34: return DailyBonusDB.DailyBonusDBID.R33;
			case DailyBonusDB.DailyBonusDBID.R35: return DailyBonusDB.DailyBonusDBID.R34;
			case DailyBonusDB.DailyBonusDBID.R36: return DailyBonusDB.DailyBonusDBID.R35;
			case DailyBonusDB.DailyBonusDBID.R37: return DailyBonusDB.DailyBonusDBID.R36;
			case DailyBonusDB.DailyBonusDBID.R38: return DailyBonusDB.DailyBonusDBID.R37;
			case DailyBonusDB.DailyBonusDBID.R39: return DailyBonusDB.DailyBonusDBID.R38;
			case DailyBonusDB.DailyBonusDBID.R40: return DailyBonusDB.DailyBonusDBID.R39;
			case DailyBonusDB.DailyBonusDBID.R41: return DailyBonusDB.DailyBonusDBID.R40;
			case DailyBonusDB.DailyBonusDBID.R42: return DailyBonusDB.DailyBonusDBID.R41;
			case DailyBonusDB.DailyBonusDBID.R43: return DailyBonusDB.DailyBonusDBID.R42;
			case DailyBonusDB.DailyBonusDBID.R44: return DailyBonusDB.DailyBonusDBID.R43;
			case DailyBonusDB.DailyBonusDBID.R45: return DailyBonusDB.DailyBonusDBID.R44;
			case DailyBonusDB.DailyBonusDBID.R46: return DailyBonusDB.DailyBonusDBID.R45;
			case DailyBonusDB.DailyBonusDBID.R47: return DailyBonusDB.DailyBonusDBID.R46;
			case DailyBonusDB.DailyBonusDBID.R48: return DailyBonusDB.DailyBonusDBID.R47;
			case DailyBonusDB.DailyBonusDBID.R49: return DailyBonusDB.DailyBonusDBID.R48;
			case DailyBonusDB.DailyBonusDBID.R50: return DailyBonusDB.DailyBonusDBID.R49;
			case DailyBonusDB.DailyBonusDBID.R51: return DailyBonusDB.DailyBonusDBID.R50;
			case DailyBonusDB.DailyBonusDBID.R52: return DailyBonusDB.DailyBonusDBID.R51;
			case DailyBonusDB.DailyBonusDBID.R53: return DailyBonusDB.DailyBonusDBID.R52;
			case DailyBonusDB.DailyBonusDBID.R54: return DailyBonusDB.DailyBonusDBID.R53;
			case DailyBonusDB.DailyBonusDBID.R55: return DailyBonusDB.DailyBonusDBID.R54;
			case DailyBonusDB.DailyBonusDBID.R56: return DailyBonusDB.DailyBonusDBID.R55;
			case DailyBonusDB.DailyBonusDBID.R57: return DailyBonusDB.DailyBonusDBID.R56;
			case DailyBonusDB.DailyBonusDBID.R58: return DailyBonusDB.DailyBonusDBID.R57;
			case DailyBonusDB.DailyBonusDBID.R59: return DailyBonusDB.DailyBonusDBID.R58;
			case DailyBonusDB.DailyBonusDBID.R60: return DailyBonusDB.DailyBonusDBID.R59;
			case DailyBonusDB.DailyBonusDBID.R61: return DailyBonusDB.DailyBonusDBID.R60;
			case DailyBonusDB.DailyBonusDBID.R62: return DailyBonusDB.DailyBonusDBID.R61;
			case DailyBonusDB.DailyBonusDBID.R63: return DailyBonusDB.DailyBonusDBID.R62;
			case DailyBonusDB.DailyBonusDBID.R64: return DailyBonusDB.DailyBonusDBID.R63;
			case DailyBonusDB.DailyBonusDBID.R65: return DailyBonusDB.DailyBonusDBID.R64;
			case DailyBonusDB.DailyBonusDBID.R66: return DailyBonusDB.DailyBonusDBID.R65;
			case DailyBonusDB.DailyBonusDBID.R67: return DailyBonusDB.DailyBonusDBID.R66;
			case DailyBonusDB.DailyBonusDBID.R68: return DailyBonusDB.DailyBonusDBID.R67;
			case DailyBonusDB.DailyBonusDBID.R69: return DailyBonusDB.DailyBonusDBID.R68;
			case DailyBonusDB.DailyBonusDBID.R70: return DailyBonusDB.DailyBonusDBID.R69;
			case DailyBonusDB.DailyBonusDBID.R71: return DailyBonusDB.DailyBonusDBID.R70;
			case DailyBonusDB.DailyBonusDBID.R72: return DailyBonusDB.DailyBonusDBID.R71;
			case DailyBonusDB.DailyBonusDBID.R73: return DailyBonusDB.DailyBonusDBID.R72;
			case DailyBonusDB.DailyBonusDBID.R74: return DailyBonusDB.DailyBonusDBID.R73;
			case DailyBonusDB.DailyBonusDBID.R75: return DailyBonusDB.DailyBonusDBID.R74;
			// Entry point for a backward walk started at Last(): the first call gives R75.
			case DailyBonusDB.DailyBonusDBID.R76: return DailyBonusDB.DailyBonusDBID.R75;
			// Unlisted values are returned unchanged, matching the default in Next.
			default: return e;
		}
	}
}
#endregion
