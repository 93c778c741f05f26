/// <summary>
/// Steps through the ExtraBonusDBID values R1 to R20 in a fixed order, using extension methods.
/// First and Last return the two ends of that order and ignore the value they are called on. Next
/// and Previous move one step through explicit switch mappings rather than arithmetic, so the order
/// holds whatever integers the enum assigns. Both stepping methods stop at the ends instead of
/// wrapping, and any unlisted value comes back unchanged. A walk can start at First and call Next
/// until Last is reached.
/// </summary>
public static class ExtraBonusDBExtensions 
{
	/// <summary>
	/// Returns R1 for any receiver; the argument only lets the method be called on a value, as in
	/// someId.First().
	/// </summary>
	public static ExtraBonusDB.ExtraBonusDBID First (this ExtraBonusDB.ExtraBonusDBID e) 
	{
		return ExtraBonusDB.ExtraBonusDBID.R1;
	}

	/// <summary>
	/// Returns R20 for any receiver, which is the value where Next stops advancing.
	/// </summary>
	public static ExtraBonusDB.ExtraBonusDBID Last (this ExtraBonusDB.ExtraBonusDBID e) 
	{
		return ExtraBonusDB.ExtraBonusDBID.R20;
	}

	/// <summary>
	/// Maps each of R1 to R19 to its successor; for example, R5 gives R6.
	/// </summary>
	public static ExtraBonusDB.ExtraBonusDBID Next (this ExtraBonusDB.ExtraBonusDBID e) 
	{
		switch (e) 
		{
			case ExtraBonusDB.ExtraBonusDBID.R1 			: 	return ExtraBonusDB.ExtraBonusDBID.R2 			;
			case ExtraBonusDB.ExtraBonusDBID.R2 			: 	return ExtraBonusDB.ExtraBonusDBID.R3 			;
			case ExtraBonusDB.ExtraBonusDBID.R3 			: 	return ExtraBonusDB.ExtraBonusDBID.R4 			;
			case ExtraBonusDB.ExtraBonusDBID.R4 			: 	return ExtraBonusDB.ExtraBonusDBID.R5 			;
			case ExtraBonusDB.ExtraBonusDBID.R5 			: 	return ExtraBonusDB.ExtraBonusDBID.R6 			;
			case ExtraBonusDB.ExtraBonusDBID.R6 			: 	return ExtraBonusDB.ExtraBonusDBID.R7 			;
			case ExtraBonusDB.ExtraBonusDBID.R7 			: 	return ExtraBonusDB.ExtraBonusDBID.R8 			;
			case ExtraBonusDB.ExtraBonusDBID.R8 			: 	return ExtraBonusDB.ExtraBonusDBID.R9 			;
			case ExtraBonusDB.ExtraBonusDBID.R9 			: 	return ExtraBonusDB.ExtraBonusDBID.R10 			;
			case ExtraBonusDB.ExtraBonusDBID.R10 			: 	return ExtraBonusDB.ExtraBonusDBID.R11 			;
			case ExtraBonusDB.ExtraBonusDBID.R11 			: 	return ExtraBonusDB.ExtraBonusDBID.R12 			;
			case ExtraBonusDB.ExtraBonusDBID.R12 			: 	return ExtraBonusDB.ExtraBonusDBID.R13 			;
			case ExtraBonusDB.ExtraBonusDBID.R13 			: 	return ExtraBonusDB.ExtraBonusDBID.R14 			;
			case ExtraBonusDB.ExtraBonusDBID.R14 			: 	return ExtraBonusDB.ExtraBonusDBID.R15 			;
			case ExtraBonusDB.ExtraBonusDBID.R15 			: 	return ExtraBonusDB.ExtraBonusDBID.R16 			;
			case ExtraBonusDB.ExtraBonusDBID.R16 			: 	return ExtraBonusDB.ExtraBonusDBID.R17 			;
			case ExtraBonusDB.ExtraBonusDBID.R17 			: 	return ExtraBonusDB.ExtraBonusDBID.R18 			;
			case ExtraBonusDB.ExtraBonusDBID.R18 			: 	return ExtraBonusDB.ExtraBonusDBID.R19 			;
			case ExtraBonusDB.ExtraBonusDBID.R19 			: 	return ExtraBonusDB.ExtraBonusDBID.R20 			;
			// R20 maps to itself, so a loop that calls Next until the value stops changing ends
			// here instead of running past the sequence.
			case ExtraBonusDB.ExtraBonusDBID.R20 			: 	return e		;
			// A value outside R1 to R20, such as an integer cast to the enum, is returned as it is
			// rather than rejected.
			default			: 	return e;
		}
	}	
		
	/// <summary>
	/// Mirrors Next: each of R2 to R20 maps to its predecessor; for example, R10 gives R9.
	/// </summary>
	public static ExtraBonusDB.ExtraBonusDBID Previous(this ExtraBonusDB.ExtraBonusDBID e) 
		{
			switch (e) 
			{
				// R1 returns itself, so stepping backward stops at First instead of wrapping to
				// R20.
				case ExtraBonusDB.ExtraBonusDBID.R1 			: 	return e		;
				case ExtraBonusDB.ExtraBonusDBID.R2 			: 	return ExtraBonusDB.ExtraBonusDBID.R1 			;
				case ExtraBonusDB.ExtraBonusDBID.R3 			: 	return ExtraBonusDB.ExtraBonusDBID.R2 			;
				case ExtraBonusDB.ExtraBonusDBID.R4 			: 	return ExtraBonusDB.ExtraBonusDBID.R3 			;
				case ExtraBonusDB.ExtraBonusDBID.R5 			: 	return ExtraBonusDB.ExtraBonusDBID.R4 			;
				case ExtraBonusDB.ExtraBonusDBID.R6 			: 	return ExtraBonusDB.ExtraBonusDBID.R5 			;
				case ExtraBonusDB.ExtraBonusDBID.R7 			: 	return ExtraBonusDB.ExtraBonusDBID.R6 			;
				case ExtraBonusDB.ExtraBonusDBID.R8 			: 	return ExtraBonusDB.ExtraBonusDBID.R7 			;
				case ExtraBonusDB.ExtraBonusDBID.R9 			: 	return ExtraBonusDB.ExtraBonusDBID.R8 			;
				case ExtraBonusDB.ExtraBonusDBID.R10 			: 	return ExtraBonusDB.ExtraBonusDBID.R9 			;
				case ExtraBonusDB.ExtraBonusDBID.R11 			: 	return ExtraBonusDB.ExtraBonusDBID.R10 			;
				case ExtraBonusDB.ExtraBonusDBID.R12 			: 	return ExtraBonusDB.ExtraBonusDBID.R11 			;
				case ExtraBonusDB.ExtraBonusDBID.R13 			: 	return ExtraBonusDB.ExtraBonusDBID.R12 			;
				case ExtraBonusDB.ExtraBonusDBID.R14 			: 	return ExtraBonusDB.ExtraBonusDBID.R13 			;
				case ExtraBonusDB.ExtraBonusDBID.R15 			: 	return ExtraBonusDB.ExtraBonusDBID.R14 			;
				case ExtraBonusDB.ExtraBonusDBID.R16 			: 	return ExtraBonusDB.ExtraBonusDBID.R15 			;
				case ExtraBonusDB.ExtraBonusDBID.R17 			: 	return ExtraBonusDB.ExtraBonusDBID.R16 			;
				case ExtraBonusDB.ExtraBonusDBID.R18 			: 	return ExtraBonusDB.ExtraBonusDBID.R17 			;
				case ExtraBonusDB.ExtraBonusDBID.R19 			: 	return ExtraBonusDB.ExtraBonusDBID.R18 			;
				case ExtraBonusDB.ExtraBonusDBID.R20 			: 	return ExtraBonusDB.ExtraBonusDBID.R19 			;
				// Unlisted values pass through unchanged, as they do in Next.
				default			: 	return e;
			}
		}
	}
