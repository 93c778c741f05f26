/// <summary>
/// Steps through the values R1 to R100 of LegionDB.LegionDBID in name order, giving the two ends of
/// that range and the neighbour one step forward or back. Next and Previous are explicit switch
/// tables rather than arithmetic on the underlying numbers, so they work whatever integers the
/// members hold. Every new member must be added by hand to both tables and, if it becomes an end,
/// to First or Last. Both steppers stop at the ends instead of wrapping, so a walk from First()
/// with Next() settles on Last(), and a walk back with Previous() settles on First().
/// </summary>
public static class LegionDBExtensions {
    /// <summary>
    /// Returns R1 whatever value it is called on; the parameter only lets the method be written as
    /// e.First() on any LegionDBID value. Together with Last it bounds the range that Next and
    /// Previous move through.
    /// </summary>
    public static LegionDB.LegionDBID First(this LegionDB.LegionDBID e)
    {
        // R1 is also the fixed point of Previous, so a backward walk ends at the same value
        // First() reports as the start of the range.
        return LegionDB.LegionDBID.R1;
    }

    /// <summary>
    /// Returns R100 regardless of the receiver; it is the upper bound of the range and the value at
    /// which Next stops advancing.
    /// </summary>
    public static LegionDB.LegionDBID Last(this LegionDB.LegionDBID e)
    {
        // Keep this in step with the final case of Next. If a member beyond R100 is added to the
        // table but this is not changed, a loop written as "while (x != x.Last()) x = x.Next();"
        // would stop at R100 and never reach the new member.
        return LegionDB.LegionDBID.R100;
    }

    /// <summary>
    /// Returns the member named one higher than e, looked up case by case: for example R37 gives
    /// R38 and R99 gives R100. The lookup never reads the underlying integer, so it does not matter
    /// whether the enum values are consecutive.
    /// </summary>
    public static LegionDB.LegionDBID Next(this LegionDB.LegionDBID e)
    {
        // Maps each of R1 to R99 to its successor, R100 to itself, and anything else back to
        // itself, so no input makes this method throw.
        switch (e)
        {
            // Each case pairs a name with the name whose number is one greater; only the pairing
            // matters to the result, not the order in which the cases are listed.
            case LegionDB.LegionDBID.R1: return LegionDB.LegionDBID.R2;
            case LegionDB.LegionDBID.R2: return LegionDB.LegionDBID.R3;
            case LegionDB.LegionDBID.R3: return LegionDB.LegionDBID.R4;
            case LegionDB.LegionDBID.R4: return LegionDB.LegionDBID.R5;
            case LegionDB.LegionDBID.R5: return LegionDB.LegionDBID.R6;
            case LegionDB.LegionDBID.R6: return LegionDB.LegionDBID.R7;
            case LegionDB.LegionDBID.R7: return LegionDB.LegionDBID.R8;
            case LegionDB.LegionDBID.R8: return LegionDB.LegionDBID.R9;
            case LegionDB.LegionDBID.R9: return LegionDB.LegionDBID.R10;
            case LegionDB.LegionDBID.R10: return LegionDB.LegionDBID.R11;
            case LegionDB.LegionDBID.R11: return LegionDB.LegionDBID.R12;
            case LegionDB.LegionDBID.R12: return LegionDB.LegionDBID.R13;
            case LegionDB.LegionDBID.R13: return LegionDB.LegionDBID.R14;
            case LegionDB.LegionDBID.R14: return LegionDB.LegionDBID.R15;
            case LegionDB.LegionDBID.R15: return LegionDB.LegionDBID.R16;
            case LegionDB.LegionDBID.R16: return LegionDB.LegionDBID.R17;
            case LegionDB.LegionDBID.R17: return LegionDB.LegionDBID.R18;
            case LegionDB.LegionDBID.R18: return LegionDB.LegionDBID.R19;
            case LegionDB.LegionDBID.R19: return LegionDB.LegionDBID.R20;
            case LegionDB.LegionDBID.R20: return LegionDB.LegionDBID.R21;
            case LegionDB.LegionDBID.R21: return LegionDB.LegionDBID.R22;
            case LegionDB.LegionDBID.R22: return LegionDB.LegionDBID.R23;
            case LegionDB.LegionDBID.R23: return LegionDB.LegionDBID.R24;
            case LegionDB.LegionDBID.R24: return LegionDB.LegionDBID.R25;
            case LegionDB.LegionDBID.R25: return LegionDB.LegionDBID.R26;
            case LegionDB.LegionDBID.R26: return LegionDB.LegionDBID.R27;
            case LegionDB.LegionDBID.R27: return LegionDB.LegionDBID.R28;
            case LegionDB.LegionDBID.R28: return LegionDB.LegionDBID.R29;
            case LegionDB.LegionDBID.R29: return LegionDB.LegionDBID.R30;
            case LegionDB.LegionDBID.R30: return LegionDB.LegionDBID.R31;
            case LegionDB.LegionDBID.R31: return LegionDB.LegionDBID.R32;
            case LegionDB.LegionDBID.R32: return LegionDB.LegionDBID.R33;
            case LegionDB.LegionDBID.R33: return LegionDB.LegionDBID.R34;
            case LegionDB.LegionDBID.R34: return LegionDB.LegionDBID.R35;
            case LegionDB.LegionDBID.R35: return LegionDB.LegionDBID.R36;
            case LegionDB.LegionDBID.R36: return LegionDB.LegionDBID.R37;
            case LegionDB.LegionDBID.R37: return LegionDB.LegionDBID.R38;
            case LegionDB.LegionDBID.R38: return LegionDB.LegionDBID.R39;
            case LegionDB.LegionDBID.R39: return LegionDB.LegionDBID.R40;
            case LegionDB.LegionDBID.R40: return LegionDB.LegionDBID.R41;
            case LegionDB.LegionDBID.R41: return LegionDB.LegionDBID.R42;
            case LegionDB.LegionDBID.R42: return LegionDB.LegionDBID.R43;
            case LegionDB.LegionDBID.R43: return LegionDB.LegionDBID.R44;
            case LegionDB.LegionDBID.R44: return LegionDB.LegionDBID.R45;
            case LegionDB.LegionDBID.R45: return LegionDB.LegionDBID.R46;
            case LegionDB.LegionDBID.R46: return LegionDB.LegionDBID.R47;
            case LegionDB.LegionDBID.R47: return LegionDB.LegionDBID.R48;
            case LegionDB.LegionDBID.R48: return LegionDB.LegionDBID.R49;
            case LegionDB.LegionDBID.R49: return LegionDB.LegionDBID.R50;
            case LegionDB.LegionDBID.R50: return LegionDB.LegionDBID.R51;
            case LegionDB.LegionDBID.R51: return LegionDB.LegionDBID.R52;
            case LegionDB.LegionDBID.R52: return LegionDB.LegionDBID.R53;
            case LegionDB.LegionDBID.R53: return LegionDB.LegionDBID.R54;
            case LegionDB.LegionDBID.R54: return LegionDB.LegionDBID.R55;
            case LegionDB.LegionDBID.R55: return LegionDB.LegionDBID.R56;
            case LegionDB.LegionDBID.R56: return LegionDB.LegionDBID.R57;
            case LegionDB.LegionDBID.R57: return LegionDB.LegionDBID.R58;
            case LegionDB.LegionDBID.R58: return LegionDB.LegionDBID.R59;
            case LegionDB.LegionDBID.R59: return LegionDB.LegionDBID.R60;
            case LegionDB.LegionDBID.R60: return LegionDB.LegionDBID.R61;
            case LegionDB.LegionDBID.R61: return LegionDB.LegionDBID.R62;
            case LegionDB.LegionDBID.R62: return LegionDB.LegionDBID.R63;
            case LegionDB.LegionDBID.R63: return LegionDB.LegionDBID.R64;
            case LegionDB.LegionDBID.R64: return LegionDB.LegionDBID.R65;
            case LegionDB.LegionDBID.R65: return LegionDB.LegionDBID.R66;
            case LegionDB.LegionDBID.R66: return LegionDB.LegionDBID.R67;
            case LegionDB.LegionDBID.R67: return LegionDB.LegionDBID.R68;
            case LegionDB.LegionDBID.R68: return LegionDB.LegionDBID.R69;
            case LegionDB.LegionDBID.R69: return LegionDB.LegionDBID.R70;
            case LegionDB.LegionDBID.R70: return LegionDB.LegionDBID.R71;
            case LegionDB.LegionDBID.R71: return LegionDB.LegionDBID.R72;
            case LegionDB.LegionDBID.R72: return LegionDB.LegionDBID.R73;
            case LegionDB.LegionDBID.R73: return LegionDB.LegionDBID.R74;
            case LegionDB.LegionDBID.R74: return LegionDB.LegionDBID.R75;
            case LegionDB.LegionDBID.R75: return LegionDB.LegionDBID.R76;
            case LegionDB.LegionDBID.R76: return LegionDB.LegionDBID.R77;
            case LegionDB.LegionDBID.R77: return LegionDB.LegionDBID.R78;
            case LegionDB.LegionDBID.R78: return LegionDB.LegionDBID.R79;
            case LegionDB.LegionDBID.R79: return LegionDB.LegionDBID.R80;
            case LegionDB.LegionDBID.R80: return LegionDB.LegionDBID.R81;
            case LegionDB.LegionDBID.R81: return LegionDB.LegionDBID.R82;
            case LegionDB.LegionDBID.R82: return LegionDB.LegionDBID.R83;
            case LegionDB.LegionDBID.R83: return LegionDB.LegionDBID.R84;
            case LegionDB.LegionDBID.R84: return LegionDB.LegionDBID.R85;
            case LegionDB.LegionDBID.R85: return LegionDB.LegionDBID.R86;
            case LegionDB.LegionDBID.R86: return LegionDB.LegionDBID.R87;
            case LegionDB.LegionDBID.R87: return LegionDB.LegionDBID.R88;
            case LegionDB.LegionDBID.R88: return LegionDB.LegionDBID.R89;
            case LegionDB.LegionDBID.R89: return LegionDB.LegionDBID.R90;
            case LegionDB.LegionDBID.R90: return LegionDB.LegionDBID.R91;
            case LegionDB.LegionDBID.R91: return LegionDB.LegionDBID.R92;
            case LegionDB.LegionDBID.R92: return LegionDB.LegionDBID.R93;
            case LegionDB.LegionDBID.R93: return LegionDB.LegionDBID.R94;
            case LegionDB.LegionDBID.R94: return LegionDB.LegionDBID.R95;
            case LegionDB.LegionDBID.R95: return LegionDB.LegionDBID.R96;
            case LegionDB.LegionDBID.R96: return LegionDB.LegionDBID.R97;
            case LegionDB.LegionDBID.R97: return LegionDB.LegionDBID.R98;
            case LegionDB.LegionDBID.R98: return LegionDB.LegionDBID.R99;
            // This is the last step that changes the value; after it, repeated calls stay at R100.
            case LegionDB.LegionDBID.R99: return LegionDB.LegionDBID.R100;
            // Clamps at the top instead of wrapping to R1. A caller can detect the end by checking
            // whether Next returned the value it was given: R100.Next() == R100 is true, while
            // R98.Next() == R98 is false.
            case LegionDB.LegionDBID.R100: return LegionDB.LegionDBID.R100;
            // Any value not named in the cases, including one produced by casting an integer that
            // matches none of them, is returned unchanged, so to a caller it looks just like
            // having reached the end.
            default: return e;
        }
    }

    /// <summary>
    /// Mirror of Next: returns the member named one lower than e, so R38 gives R37 and R2 gives R1.
    /// Like Next, it uses explicit lookup rather than subtracting from the underlying number.
    /// </summary>
    public static LegionDB.LegionDBID Previous(this LegionDB.LegionDBID e)
    {
        // Maps R2 to R100 to their predecessors and R1 and any other value to themselves. Like
        // Next it never throws, and the result is either e itself or a neighbour of e.
        switch (e)
        {
            // Clamps at the bottom rather than wrapping to R100: R1.Previous() is R1, so a
            // backward loop can stop when the returned value equals the input.
            case LegionDB.LegionDBID.R1: return LegionDB.LegionDBID.R1;
            // From R2 one call reaches R1, and every further call stays there.
            case LegionDB.LegionDBID.R2: return LegionDB.LegionDBID.R1;
            case LegionDB.LegionDBID.R3: return LegionDB.LegionDBID.R2;
            case LegionDB.LegionDBID.R4: return LegionDB.LegionDBID.R3;
            case LegionDB.LegionDBID.R5: return LegionDB.LegionDBID.R4;
            case LegionDB.LegionDBID.R6: return LegionDB.LegionDBID.R5;
            case LegionDB.LegionDBID.R7: return LegionDB.LegionDBID.R6;
            case LegionDB.LegionDBID.R8: return LegionDB.LegionDBID.R7;
            case LegionDB.LegionDBID.R9: return LegionDB.LegionDBID.R8;
            case LegionDB.LegionDBID.R10: return LegionDB.LegionDBID.R9;
            case LegionDB.LegionDBID.R11: return LegionDB.LegionDBID.R10;
            case LegionDB.LegionDBID.R12: return LegionDB.LegionDBID.R11;
            case LegionDB.LegionDBID.R13: return LegionDB.LegionDBID.R12;
            case LegionDB.LegionDBID.R14: return LegionDB.LegionDBID.R13;
            case LegionDB.LegionDBID.R15: return LegionDB.LegionDBID.R14;
            case LegionDB.LegionDBID.R16: return LegionDB.LegionDBID.R15;
            case LegionDB.LegionDBID.R17: return LegionDB.LegionDBID.R16;
            case LegionDB.LegionDBID.R18: return LegionDB.LegionDBID.R17;
            case LegionDB.LegionDBID.R19: return LegionDB.LegionDBID.R18;
            case LegionDB.LegionDBID.R20: return LegionDB.LegionDBID.R19;
            case LegionDB.LegionDBID.R21: return LegionDB.LegionDBID.R20;
            case LegionDB.LegionDBID.R22: return LegionDB.LegionDBID.R21;
            case LegionDB.LegionDBID.R23: return LegionDB.LegionDBID.R22;
            case LegionDB.LegionDBID.R24: return LegionDB.LegionDBID.R23;
            case LegionDB.LegionDBID.R25: return LegionDB.LegionDBID.R24;
            case LegionDB.LegionDBID.R26: return LegionDB.LegionDBID.R25;
            case LegionDB.LegionDBID.R27: return LegionDB.LegionDBID.R26;
            case LegionDB.LegionDBID.R28: return LegionDB.LegionDBID.R27;
            case LegionDB.LegionDBID.R29: return LegionDB.LegionDBID.R28;
            case LegionDB.LegionDBID.R30: return LegionDB.LegionDBID.R29;
            case LegionDB.LegionDBID.R31: return LegionDB.LegionDBID.R30;
            case LegionDB.LegionDBID.R32: return LegionDB.LegionDBID.R31;
            case LegionDB.LegionDBID.R33: return LegionDB.LegionDBID.R32;
            case LegionDB.LegionDBID.R34: return LegionDB.LegionDBID.R33;
            case LegionDB.LegionDBID.R35: return LegionDB.LegionDBID.R34;
            case LegionDB.LegionDBID.R36: return LegionDB.LegionDBID.R35;
            case LegionDB.LegionDBID.R37: return LegionDB.LegionDBID.R36;
            case LegionDB.LegionDBID.R38: return LegionDB.LegionDBID.R37;
            case LegionDB.LegionDBID.R39: return LegionDB.LegionDBID.R38;
            case LegionDB.LegionDBID.R40: return LegionDB.LegionDBID.R39;
            case LegionDB.LegionDBID.R41: return LegionDB.LegionDBID.R40;
            case LegionDB.LegionDBID.R42: return LegionDB.LegionDBID.R41;
            case LegionDB.LegionDBID.R43: return LegionDB.LegionDBID.R42;
            case LegionDB.LegionDBID.R44: return LegionDB.LegionDBID.R43;
            case LegionDB.LegionDBID.R45: return LegionDB.LegionDBID.R44;
            case LegionDB.LegionDBID.R46: return LegionDB.LegionDBID.R45;
            case LegionDB.LegionDBID.R47: return LegionDB.LegionDBID.R46;
            case LegionDB.LegionDBID.R48: return LegionDB.LegionDBID.R47;
            case LegionDB.LegionDBID.R49: return LegionDB.LegionDBID.R48;
            case LegionDB.LegionDBID.R50: return LegionDB.LegionDBID.R49;
            case LegionDB.LegionDBID.R51: return LegionDB.LegionDBID.R50;
            case LegionDB.LegionDBID.R52: return LegionDB.LegionDBID.R51;
            case LegionDB.LegionDBID.R53: return LegionDB.LegionDBID.R52;
            case LegionDB.LegionDBID.R54: return LegionDB.LegionDBID.R53;
            case LegionDB.LegionDBID.R55: return LegionDB.LegionDBID.R54;
            case LegionDB.LegionDBID.R56: return LegionDB.LegionDBID.R55;
            case LegionDB.LegionDBID.R57: return LegionDB.LegionDBID.R56;
            case LegionDB.LegionDBID.R58: return LegionDB.LegionDBID.R57;
            case LegionDB.LegionDBID.R59: return LegionDB.LegionDBID.R58;
            case LegionDB.LegionDBID.R60: return LegionDB.LegionDBID.R59;
            case LegionDB.LegionDBID.R61: return LegionDB.LegionDBID.R60;
            case LegionDB.LegionDBID.R62: return LegionDB.LegionDBID.R61;
            case LegionDB.LegionDBID.R63: return LegionDB.LegionDBID.R62;
            case LegionDB.LegionDBID.R64: return LegionDB.LegionDBID.R63;
            case LegionDB.LegionDBID.R65: return LegionDB.LegionDBID.R64;
            case LegionDB.LegionDBID.R66: return LegionDB.LegionDBID.R65;
            case LegionDB.LegionDBID.R67: return LegionDB.LegionDBID.R66;
            case LegionDB.LegionDBID.R68: return LegionDB.LegionDBID.R67;
            case LegionDB.LegionDBID.R69: return LegionDB.LegionDBID.R68;
            case LegionDB.LegionDBID.R70: return LegionDB.LegionDBID.R69;
            case LegionDB.LegionDBID.R71: return LegionDB.LegionDBID.R70;
            case LegionDB.LegionDBID.R72: return LegionDB.LegionDBID.R71;
            case LegionDB.LegionDBID.R73: return LegionDB.LegionDBID.R72;
            case LegionDB.LegionDBID.R74: return LegionDB.LegionDBID.R73;
            case LegionDB.LegionDBID.R75: return LegionDB.LegionDBID.R74;
            case LegionDB.LegionDBID.R76: return LegionDB.LegionDBID.R75;
            case LegionDB.LegionDBID.R77: return LegionDB.LegionDBID.R76;
            case LegionDB.LegionDBID.R78: return LegionDB.LegionDBID.R77;
            case LegionDB.LegionDBID.R79: return LegionDB.LegionDBID.R78;
            case LegionDB.LegionDBID.R80: return LegionDB.LegionDBID.R79;
            case LegionDB.LegionDBID.R81: return LegionDB.LegionDBID.R80;
            case LegionDB.LegionDBID.R82: return LegionDB.LegionDBID.R81;
            case LegionDB.LegionDBID.R83: return LegionDB.LegionDBID.R82;
            case LegionDB.LegionDBID.R84: return LegionDB.LegionDBID.R83;
            case LegionDB.LegionDBID.R85: return LegionDB.LegionDBID.R84;
            case LegionDB.LegionDBID.R86: return LegionDB.LegionDBID.R85;
            case LegionDB.LegionDBID.R87: return LegionDB.LegionDBID.R86;
            case LegionDB.LegionDBID.R88: return LegionDB.LegionDBID.R87;
            case LegionDB.LegionDBID.R89: return LegionDB.LegionDBID.R88;
            case LegionDB.LegionDBID.R90: return LegionDB.LegionDBID.R89;
            case LegionDB.LegionDBID.R91: return LegionDB.LegionDBID.R90;
            case LegionDB.LegionDBID.R92: return LegionDB.LegionDBID.R91;
            case LegionDB.LegionDBID.R93: return LegionDB.LegionDBID.R92;
            case LegionDB.LegionDBID.R94: return LegionDB.LegionDBID.R93;
            case LegionDB.LegionDBID.R95: return LegionDB.LegionDBID.R94;
            case LegionDB.LegionDBID.R96: return LegionDB.LegionDBID.R95;
            case LegionDB.LegionDBID.R97: return LegionDB.LegionDBID.R96;
            case LegionDB.LegionDBID.R98: return LegionDB.LegionDBID.R97;
            case LegionDB.LegionDBID.R99: return LegionDB.LegionDBID.R98;
            // For any member from R2 to R100, Previous followed by Next gives back the starting
            // value; R1 is the exception, since R1.Previous().Next() is R2.
            case LegionDB.LegionDBID.R100: return LegionDB.LegionDBID.R99;
            // Values not listed fall through unchanged, matching the default of Next, so an
            // unrecognised value is a fixed point of both methods.
            default: return e;
        }
    }
}
