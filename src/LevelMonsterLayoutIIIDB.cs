/*
 * Declares a partial GoogleDBTable subclass whose constructor only runs the base constructor.
 */
using GDataDBBundle;

public partial class LevelMonsterLayoutIIIDB : GoogleDBTable
{
  public LevelMonsterLayoutIIIDB():base()
	{
		
	}
}
