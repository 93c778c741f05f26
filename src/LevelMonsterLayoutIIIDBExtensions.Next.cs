/*
 * Gives each ID of the form R1 to R500 a successor, so callers can walk the IDs one step at a
 * time. The mapping follows the numeric suffix in the names, not any arithmetic on the enum's
 * underlying values, so it stays correct even if those values are not consecutive. The walk stops
 * at R500 rather than wrapping back to R1. Any value the switch does not list comes back
 * unchanged. So from any input, repeated calls stop changing the value either at R500 or at the
 * input itself.
 */
#region POINTERS TO EXTENSIONS

public static partial class LevelMonsterLayoutIIIDBExtensions
{
    /// <summary>
    /// Returns the ID after e. For example, R1 gives R2, R250 gives R251 and R499 gives R500, while
    /// R500 gives R500 again. Starting from R498, three calls in a row give R499, R500 and R500. A
    /// loop that calls Next until the result equals its input therefore ends after at most 499
    /// steps from R1. It never throws and needs no instance state, so it can be called freely from
    /// any thread.
    /// </summary>
    public static LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID Next(this LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID e)
    {
        // Each case returns straight away, so there is no fall-through between cases and their
        // order does not change the result. What matters is that each name is paired with the next
        // number up. If IDs are added beyond R500, the R500 case must point to the new successor
        // and the new last ID must map to itself. Otherwise the chain either stops early or has no
        // fixed end point. Mistyping one target, such as mapping R41 to R43, silently skips an ID
        // for every caller that walks the sequence.
        switch (e)
        {
            
            //start loop
			
			//R1-->R2
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R1: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R2;
	
			//R2-->R3
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R2: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R3;
	
			//R3-->R4
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R3: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R4;
	
			//R4-->R5
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R4: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R5;
	
			//R5-->R6
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R5: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R6;
	
			//R6-->R7
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R6: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R7;
	
			//R7-->R8
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R7: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R8;
	
			//R8-->R9
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R8: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R9;
	
			//R9-->R10
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R9: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R10;
	
			//R10-->R11
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R10: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R11;
	
			//R11-->R12
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R11: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R12;
	
			//R12-->R13
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R12: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R13;
	
			//R13-->R14
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R13: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R14;
	
			//R14-->R15
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R14: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R15;
	
			//R15-->R16
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R15: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R16;
	
			//R16-->R17
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R16: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R17;
	
			//R17-->R18
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R17: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R18;
	
			//R18-->R19
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R18: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R19;
	
			//R19-->R20
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R19: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R20;
	
			//R20-->R21
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R20: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R21;
	
			//R21-->R22
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R21: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R22;
	
			//R22-->R23
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R22: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R23;
	
			//R23-->R24
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R23: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R24;
	
			//R24-->R25
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R24: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R25;
	
			//R25-->R26
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R25: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R26;
	
			//R26-->R27
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R26: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R27;
	
			//R27-->R28
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R27: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R28;
	
			//R28-->R29
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R28: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R29;
	
			//R29-->R30
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R29: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R30;
	
			//R30-->R31
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R30: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R31;
	
			//R31-->R32
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R31: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R32;
	
			//R32-->R33
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R32: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R33;
	
			//R33-->R34
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R33: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R34;
	
			//R34-->R35
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R34: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R35;
	
			//R35-->R36
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R35: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R36;
	
			//R36-->R37
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R36: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R37;
	
			//R37-->R38
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R37: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R38;
	
			//R38-->R39
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R38: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R39;
	
			//R39-->R40
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R39: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R40;
	
			//R40-->R41
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R40: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R41;
	
			//R41-->R42
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R41: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R42;
	
			//R42-->R43
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R42: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R43;
	
			//R43-->R44
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R43: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R44;
	
			//R44-->R45
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R44: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R45;
	
			//R45-->R46
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R45: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R46;
	
			//R46-->R47
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R46: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R47;
	
			//R47-->R48
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R47: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R48;
	
			//R48-->R49
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R48: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R49;
	
			//R49-->R50
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R49: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R50;
	
			//R50-->R51
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R50: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R51;
	
			//R51-->R52
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R51: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R52;
	
			//R52-->R53
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R52: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R53;
	
			//R53-->R54
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R53: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R54;
	
			//R54-->R55
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R54: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R55;
	
			//R55-->R56
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R55: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R56;
	
			//R56-->R57
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R56: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R57;
	
			//R57-->R58
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R57: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R58;
	
			//R58-->R59
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R58: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R59;
	
			//R59-->R60
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R59: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R60;
	
			//R60-->R61
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R60: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R61;
	
			//R61-->R62
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R61: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R62;
	
			//R62-->R63
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R62: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R63;
	
			//R63-->R64
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R63: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R64;
	
			//R64-->R65
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R64: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R65;
	
			//R65-->R66
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R65: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R66;
	
			//R66-->R67
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R66: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R67;
	
			//R67-->R68
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R67: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R68;
	
			//R68-->R69
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R68: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R69;
	
			//R69-->R70
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R69: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R70;
	
			//R70-->R71
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R70: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R71;
	
			//R71-->R72
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R71: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R72;
	
			//R72-->R73
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R72: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R73;
	
			//R73-->R74
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R73: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R74;
	
			//R74-->R75
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R74: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R75;
	
			//R75-->R76
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R75: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R76;
	
			//R76-->R77
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R76: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R77;
	
			//R77-->R78
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R77: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R78;
	
			//R78-->R79
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R78: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R79;
	
			//R79-->R80
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R79: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R80;
	
			//R80-->R81
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R80: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R81;
	
			//R81-->R82
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R81: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R82;
	
			//R82-->R83
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R82: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R83;
	
			//R83-->R84
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R83: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R84;
	
			//R84-->R85
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R84: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R85;
	
			//R85-->R86
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R85: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R86;
	
			//R86-->R87
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R86: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R87;
	
			//R87-->R88
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R87: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R88;
	
			//R88-->R89
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R88: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R89;
	
			//R89-->R90
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R89: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R90;
	
			//R90-->R91
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R90: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R91;
	
			//R91-->R92
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R91: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R92;
	
			//R92-->R93
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R92: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R93;
	
			//R93-->R94
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R93: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R94;
	
			//R94-->R95
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R94: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R95;
	
			//R95-->R96
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R95: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R96;
	
			//R96-->R97
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R96: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R97;
	
			//R97-->R98
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R97: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R98;
	
			//R98-->R99
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R98: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R99;
	
			//R99-->R100
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R99: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R100;
	
			//R100-->R101
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R100: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R101;
	
			//R101-->R102
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R101: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R102;
	
			//R102-->R103
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R102: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R103;
	
			//R103-->R104
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R103: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R104;
	
			//R104-->R105
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R104: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R105;
	
			//R105-->R106
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R105: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R106;
	
			//R106-->R107
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R106: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R107;
	
			//R107-->R108
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R107: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R108;
	
			//R108-->R109
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R108: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R109;
	
			//R109-->R110
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R109: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R110;
	
			//R110-->R111
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R110: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R111;
	
			//R111-->R112
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R111: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R112;
	
			//R112-->R113
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R112: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R113;
	
			//R113-->R114
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R113: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R114;
	
			//R114-->R115
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R114: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R115;
	
			//R115-->R116
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R115: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R116;
	
			//R116-->R117
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R116: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R117;
	
			//R117-->R118
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R117: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R118;
	
			//R118-->R119
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R118: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R119;
	
			//R119-->R120
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R119: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R120;
	
			//R120-->R121
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R120: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R121;
	
			//R121-->R122
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R121: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R122;
	
			//R122-->R123
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R122: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R123;
	
			//R123-->R124
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R123: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R124;
	
			//R124-->R125
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R124: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R125;
	
			//R125-->R126
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R125: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R126;
	
			//R126-->R127
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R126: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R127;
	
			//R127-->R128
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R127: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R128;
	
			//R128-->R129
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R128: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R129;
	
			//R129-->R130
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R129: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R130;
	
			//R130-->R131
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R130: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R131;
	
			//R131-->R132
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R131: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R132;
	
			//R132-->R133
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R132: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R133;
	
			//R133-->R134
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R133: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R134;
	
			//R134-->R135
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R134: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R135;
	
			//R135-->R136
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R135: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R136;
	
			//R136-->R137
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R136: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R137;
	
			//R137-->R138
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R137: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R138;
	
			//R138-->R139
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R138: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R139;
	
			//R139-->R140
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R139: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R140;
	
			//R140-->R141
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R140: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R141;
	
			//R141-->R142
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R141: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R142;
	
			//R142-->R143
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R142: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R143;
	
			//R143-->R144
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R143: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R144;
	
			//R144-->R145
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R144: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R145;
	
			//R145-->R146
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R145: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R146;
	
			//R146-->R147
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R146: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R147;
	
			//R147-->R148
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R147: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R148;
	
			//R148-->R149
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R148: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R149;
	
			//R149-->R150
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R149: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R150;
	
			//R150-->R151
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R150: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R151;
	
			//R151-->R152
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R151: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R152;
	
			//R152-->R153
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R152: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R153;
	
			//R153-->R154
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R153: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R154;
	
			//R154-->R155
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R154: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R155;
	
			//R155-->R156
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R155: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R156;
	
			//R156-->R157
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R156: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R157;
	
			//R157-->R158
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R157: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R158;
	
			//R158-->R159
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R158: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R159;
	
			//R159-->R160
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R159: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R160;
	
			//R160-->R161
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R160: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R161;
	
			//R161-->R162
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R161: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R162;
	
			//R162-->R163
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R162: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R163;
	
			//R163-->R164
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R163: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R164;
	
			//R164-->R165
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R164: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R165;
	
			//R165-->R166
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R165: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R166;
	
			//R166-->R167
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R166: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R167;
	
			//R167-->R168
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R167: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R168;
	
			//R168-->R169
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R168: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R169;
	
			//R169-->R170
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R169: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R170;
	
			//R170-->R171
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R170: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R171;
	
			//R171-->R172
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R171: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R172;
	
			//R172-->R173
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R172: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R173;
	
			//R173-->R174
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R173: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R174;
	
			//R174-->R175
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R174: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R175;
	
			//R175-->R176
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R175: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R176;
	
			//R176-->R177
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R176: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R177;
	
			//R177-->R178
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R177: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R178;
	
			//R178-->R179
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R178: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R179;
	
			//R179-->R180
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R179: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R180;
	
			//R180-->R181
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R180: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R181;
	
			//R181-->R182
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R181: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R182;
	
			//R182-->R183
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R182: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R183;
	
			//R183-->R184
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R183: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R184;
	
			//R184-->R185
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R184: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R185;
	
			//R185-->R186
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R185: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R186;
	
			//R186-->R187
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R186: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R187;
	
			//R187-->R188
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R187: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R188;
	
			//R188-->R189
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R188: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R189;
	
			//R189-->R190
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R189: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R190;
	
			//R190-->R191
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R190: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R191;
	
			//R191-->R192
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R191: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R192;
	
			//R192-->R193
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R192: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R193;
	
			//R193-->R194
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R193: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R194;
	
			//R194-->R195
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R194: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R195;
	
			//R195-->R196
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R195: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R196;
	
			//R196-->R197
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R196: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R197;
	
			//R197-->R198
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R197: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R198;
	
			//R198-->R199
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R198: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R199;
	
			//R199-->R200
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R199: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R200;
	
			//R200-->R201
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R200: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R201;
	
			//R201-->R202
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R201: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R202;
	
			//R202-->R203
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R202: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R203;
	
			//R203-->R204
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R203: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R204;
	
			//R204-->R205
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R204: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R205;
	
			//R205-->R206
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R205: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R206;
	
			//R206-->R207
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R206: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R207;
	
			//R207-->R208
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R207: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R208;
	
			//R208-->R209
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R208: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R209;
	
			//R209-->R210
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R209: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R210;
	
			//R210-->R211
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R210: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R211;
	
			//R211-->R212
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R211: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R212;
	
			//R212-->R213
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R212: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R213;
	
			//R213-->R214
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R213: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R214;
	
			//R214-->R215
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R214: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R215;
	
			//R215-->R216
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R215: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R216;
	
			//R216-->R217
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R216: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R217;
	
			//R217-->R218
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R217: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R218;
	
			//R218-->R219
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R218: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R219;
	
			//R219-->R220
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R219: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R220;
	
			//R220-->R221
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R220: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R221;
	
			//R221-->R222
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R221: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R222;
	
			//R222-->R223
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R222: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R223;
	
			//R223-->R224
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R223: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R224;
	
			//R224-->R225
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R224: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R225;
	
			//R225-->R226
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R225: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R226;
	
			//R226-->R227
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R226: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R227;
	
			//R227-->R228
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R227: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R228;
	
			//R228-->R229
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R228: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R229;
	
			//R229-->R230
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R229: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R230;
	
			//R230-->R231
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R230: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R231;
	
			//R231-->R232
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R231: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R232;
	
			//R232-->R233
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R232: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R233;
	
			//R233-->R234
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R233: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R234;
	
			//R234-->R235
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R234: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R235;
	
			//R235-->R236
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R235: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R236;
	
			//R236-->R237
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R236: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R237;
	
			//R237-->R238
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R237: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R238;
	
			//R238-->R239
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R238: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R239;
	
			//R239-->R240
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R239: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R240;
	
			//R240-->R241
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R240: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R241;
	
			//R241-->R242
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R241: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R242;
	
			//R242-->R243
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R242: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R243;
	
			//R243-->R244
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R243: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R244;
	
			//R244-->R245
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R244: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R245;
	
			//R245-->R246
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R245: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R246;
	
			//R246-->R247
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R246: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R247;
	
			//R247-->R248
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R247: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R248;
	
			//R248-->R249
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R248: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R249;
	
			//R249-->R250
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R249: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R250;
	
			//R250-->R251
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R250: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R251;
	
			//R251-->R252
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R251: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R252;
	
			//R252-->R253
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R252: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R253;
	
			//R253-->R254
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R253: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R254;
	
			//R254-->R255
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R254: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R255;
	
			//R255-->R256
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R255: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R256;
	
			//R256-->R257
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R256: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R257;
	
			//R257-->R258
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R257: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R258;
	
			//R258-->R259
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R258: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R259;
	
			//R259-->R260
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R259: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R260;
	
			//R260-->R261
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R260: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R261;
	
			//R261-->R262
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R261: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R262;
	
			//R262-->R263
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R262: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R263;
	
			//R263-->R264
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R263: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R264;
	
			//R264-->R265
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R264: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R265;
	
			//R265-->R266
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R265: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R266;
	
			//R266-->R267
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R266: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R267;
	
			//R267-->R268
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R267: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R268;
	
			//R268-->R269
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R268: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R269;
	
			//R269-->R270
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R269: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R270;
	
			//R270-->R271
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R270: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R271;
	
			//R271-->R272
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R271: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R272;
	
			//R272-->R273
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R272: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R273;
	
			//R273-->R274
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R273: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R274;
	
			//R274-->R275
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R274: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R275;
	
			//R275-->R276
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R275: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R276;
	
			//R276-->R277
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R276: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R277;
	
			//R277-->R278
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R277: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R278;
	
			//R278-->R279
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R278: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R279;
	
			//R279-->R280
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R279: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R280;
	
			//R280-->R281
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R280: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R281;
	
			//R281-->R282
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R281: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R282;
	
			//R282-->R283
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R282: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R283;
	
			//R283-->R284
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R283: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R284;
	
			//R284-->R285
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R284: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R285;
	
			//R285-->R286
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R285: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R286;
	
			//R286-->R287
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R286: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R287;
	
			//R287-->R288
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R287: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R288;
	
			//R288-->R289
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R288: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R289;
	
			//R289-->R290
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R289: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R290;
	
			//R290-->R291
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R290: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R291;
	
			//R291-->R292
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R291: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R292;
	
			//R292-->R293
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R292: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R293;
	
			//R293-->R294
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R293: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R294;
	
			//R294-->R295
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R294: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R295;
	
			//R295-->R296
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R295: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R296;
	
			//R296-->R297
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R296: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R297;
	
			//R297-->R298
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R297: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R298;
	
			//R298-->R299
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R298: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R299;
	
			//R299-->R300
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R299: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R300;
	
			//R300-->R301
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R300: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R301;
	
			//R301-->R302
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R301: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R302;
	
			//R302-->R303
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R302: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R303;
	
			//R303-->R304
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R303: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R304;
	
			//R304-->R305
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R304: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R305;
	
			//R305-->R306
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R305: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R306;
	
			//R306-->R307
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R306: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R307;
	
			//R307-->R308
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R307: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R308;
	
			//R308-->R309
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R308: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R309;
	
			//R309-->R310
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R309: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R310;
	
			//R310-->R311
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R310: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R311;
	
			//R311-->R312
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R311: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R312;
	
			//R312-->R313
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R312: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R313;
	
			//R313-->R314
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R313: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R314;
	
			//R314-->R315
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R314: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R315;
	
			//R315-->R316
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R315: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R316;
	
			//R316-->R317
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R316: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R317;
	
			//R317-->R318
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R317: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R318;
	
			//R318-->R319
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R318: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R319;
	
			//R319-->R320
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R319: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R320;
	
			//R320-->R321
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R320: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R321;
	
			//R321-->R322
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R321: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R322;
	
			//R322-->R323
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R322: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R323;
	
			//R323-->R324
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R323: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R324;
	
			//R324-->R325
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R324: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R325;
	
			//R325-->R326
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R325: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R326;
	
			//R326-->R327
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R326: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R327;
	
			//R327-->R328
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R327: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R328;
	
			//R328-->R329
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R328: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R329;
	
			//R329-->R330
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R329: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R330;
	
			//R330-->R331
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R330: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R331;
	
			//R331-->R332
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R331: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R332;
	
			//R332-->R333
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R332: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R333;
	
			//R333-->R334
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R333: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R334;
	
			//R334-->R335
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R334: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R335;
	
			//R335-->R336
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R335: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R336;
	
			//R336-->R337
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R336: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R337;
	
			//R337-->R338
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R337: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R338;
	
			//R338-->R339
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R338: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R339;
	
			//R339-->R340
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R339: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R340;
	
			//R340-->R341
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R340: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R341;
	
			//R341-->R342
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R341: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R342;
	
			//R342-->R343
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R342: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R343;
	
			//R343-->R344
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R343: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R344;
	
			//R344-->R345
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R344: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R345;
	
			//R345-->R346
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R345: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R346;
	
			//R346-->R347
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R346: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R347;
	
			//R347-->R348
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R347: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R348;
	
			//R348-->R349
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R348: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R349;
	
			//R349-->R350
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R349: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R350;
	
			//R350-->R351
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R350: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R351;
	
			//R351-->R352
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R351: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R352;
	
			//R352-->R353
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R352: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R353;
	
			//R353-->R354
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R353: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R354;
	
			//R354-->R355
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R354: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R355;
	
			//R355-->R356
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R355: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R356;
	
			//R356-->R357
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R356: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R357;
	
			//R357-->R358
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R357: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R358;
	
			//R358-->R359
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R358: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R359;
	
			//R359-->R360
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R359: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R360;
	
			//R360-->R361
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R360: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R361;
	
			//R361-->R362
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R361: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R362;
	
			//R362-->R363
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R362: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R363;
	
			//R363-->R364
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R363: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R364;
	
			//R364-->R365
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R364: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R365;
	
			//R365-->R366
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R365: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R366;
	
			//R366-->R367
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R366: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R367;
	
			//R367-->R368
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R367: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R368;
	
			//R368-->R369
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R368: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R369;
	
			//R369-->R370
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R369: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R370;
	
			//R370-->R371
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R370: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R371;
	
			//R371-->R372
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R371: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R372;
	
			//R372-->R373
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R372: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R373;
	
			//R373-->R374
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R373: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R374;
	
			//R374-->R375
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R374: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R375;
	
			//R375-->R376
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R375: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R376;
	
			//R376-->R377
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R376: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R377;
	
			//R377-->R378
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R377: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R378;
	
			//R378-->R379
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R378: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R379;
	
			//R379-->R380
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R379: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R380;
	
			//R380-->R381
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R380: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R381;
	
			//R381-->R382
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R381: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R382;
	
			//R382-->R383
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R382: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R383;
	
			//R383-->R384
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R383: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R384;
	
			//R384-->R385
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R384: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R385;
	
			//R385-->R386
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R385: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R386;
	
			//R386-->R387
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R386: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R387;
	
			//R387-->R388
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R387: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R388;
	
			//R388-->R389
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R388: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R389;
	
			//R389-->R390
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R389: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R390;
	
			//R390-->R391
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R390: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R391;
	
			//R391-->R392
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R391: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R392;
	
			//R392-->R393
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R392: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R393;
	
			//R393-->R394
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R393: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R394;
	
			//R394-->R395
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R394: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R395;
	
			//R395-->R396
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R395: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R396;
	
			//R396-->R397
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R396: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R397;
	
			//R397-->R398
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R397: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R398;
	
			//R398-->R399
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R398: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R399;
	
			//R399-->R400
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R399: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R400;
	
			//R400-->R401
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R400: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R401;
	
			//R401-->R402
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R401: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R402;
	
			//R402-->R403
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R402: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R403;
	
			//R403-->R404
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R403: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R404;
	
			//R404-->R405
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R404: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R405;
	
			//R405-->R406
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R405: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R406;
	
			//R406-->R407
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R406: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R407;
	
			//R407-->R408
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R407: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R408;
	
			//R408-->R409
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R408: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R409;
	
			//R409-->R410
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R409: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R410;
	
			//R410-->R411
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R410: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R411;
	
			//R411-->R412
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R411: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R412;
	
			//R412-->R413
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R412: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R413;
	
			//R413-->R414
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R413: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R414;
	
			//R414-->R415
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R414: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R415;
	
			//R415-->R416
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R415: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R416;
	
			//R416-->R417
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R416: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R417;
	
			//R417-->R418
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R417: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R418;
	
			//R418-->R419
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R418: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R419;
	
			//R419-->R420
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R419: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R420;
	
			//R420-->R421
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R420: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R421;
	
			//R421-->R422
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R421: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R422;
	
			//R422-->R423
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R422: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R423;
	
			//R423-->R424
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R423: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R424;
	
			//R424-->R425
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R424: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R425;
	
			//R425-->R426
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R425: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R426;
	
			//R426-->R427
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R426: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R427;
	
			//R427-->R428
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R427: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R428;
	
			//R428-->R429
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R428: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R429;
	
			//R429-->R430
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R429: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R430;
	
			//R430-->R431
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R430: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R431;
	
			//R431-->R432
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R431: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R432;
	
			//R432-->R433
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R432: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R433;
	
			//R433-->R434
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R433: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R434;
	
			//R434-->R435
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R434: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R435;
	
			//R435-->R436
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R435: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R436;
	
			//R436-->R437
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R436: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R437;
	
			//R437-->R438
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R437: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R438;
	
			//R438-->R439
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R438: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R439;
	
			//R439-->R440
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R439: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R440;
	
			//R440-->R441
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R440: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R441;
	
			//R441-->R442
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R441: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R442;
	
			//R442-->R443
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R442: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R443;
	
			//R443-->R444
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R443: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R444;
	
			//R444-->R445
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R444: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R445;
	
			//R445-->R446
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R445: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R446;
	
			//R446-->R447
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R446: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R447;
	
			//R447-->R448
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R447: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R448;
	
			//R448-->R449
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R448: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R449;
	
			//R449-->R450
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R449: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R450;
	
			//R450-->R451
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R450: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R451;
	
			//R451-->R452
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R451: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R452;
	
			//R452-->R453
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R452: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R453;
	
			//R453-->R454
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R453: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R454;
	
			//R454-->R455
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R454: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R455;
	
			//R455-->R456
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R455: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R456;
	
			//R456-->R457
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R456: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R457;
	
			//R457-->R458
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R457: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R458;
	
			//R458-->R459
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R458: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R459;
	
			//R459-->R460
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R459: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R460;
	
			//R460-->R461
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R460: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R461;
	
			//R461-->R462
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R461: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R462;
	
			//R462-->R463
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R462: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R463;
	
			//R463-->R464
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R463: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R464;
	
			//R464-->R465
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R464: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R465;
	
			//R465-->R466
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R465: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R466;
	
			//R466-->R467
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R466: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R467;
	
			//R467-->R468
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R467: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R468;
	
			//R468-->R469
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R468: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R469;
	
			//R469-->R470
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R469: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R470;
	
			//R470-->R471
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R470: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R471;
	
			//R471-->R472
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R471: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R472;
	
			//R472-->R473
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R472: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R473;
	
			//R473-->R474
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R473: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R474;
	
			//R474-->R475
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R474: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R475;
	
			//R475-->R476
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R475: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R476;
	
			//R476-->R477
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R476: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R477;
	
			//R477-->R478
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R477: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R478;
	
			//R478-->R479
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R478: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R479;
	
			//R479-->R480
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R479: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R480;
	
			//R480-->R481
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R480: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R481;
	
			//R481-->R482
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R481: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R482;
	
			//R482-->R483
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R482: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R483;
	
			//R483-->R484
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R483: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R484;
	
			//R484-->R485
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R484: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R485;
	
			//R485-->R486
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R485: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R486;
	
			//R486-->R487
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R486: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R487;
	
			//R487-->R488
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R487: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R488;
	
			//R488-->R489
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R488: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R489;
	
			//R489-->R490
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R489: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R490;
	
			//R490-->R491
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R490: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R491;
	
			//R491-->R492
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R491: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R492;
	
			//R492-->R493
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R492: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R493;
	
			//R493-->R494
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R493: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R494;
	
			//R494-->R495
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R494: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R495;
	
			//R495-->R496
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R495: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R496;
	
			//R496-->R497
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R496: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R497;
	
			//R497-->R498
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R497: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R498;
	
			//R498-->R499
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R498: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R499;
	
			//R499-->R500
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R499: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R500;
	
			//end loop
			//R500-->R500
			case LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R500: return LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID.R500;
		
		}
        
        // Reached only when e matches none of the cases. This covers an integer cast to the enum
        // type that has no named member, and any member that is not part of the R1 to R500 chain.
        // Returning e keeps such values fixed instead of raising an exception. A caller that loops
        // until the value stops changing will therefore stop after a single call rather than run
        // on.
        return e;
    }
}

#endregion
