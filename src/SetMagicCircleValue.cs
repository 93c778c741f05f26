using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Set magic circle value.
/// 
/// This class is supposed to send proper value of the Magic circle when players use it.
/// Mostly it controls which side each circle belongs to and which visual it uses.
/// 
/// </summary>
public class SetMagicCircleValue : MonoBehaviour
{
	public MagicCircle magicCirclePrefab;
	public List<Transform> magicCircleVisualPrefab;
	public Transform magicCircleChildPositionPrefab;
	
	private MagicCircleManager _magicCircleManager;
	private SideType _whichSide;
	private Transform magicCircleVisual;
	
	
	void Awake()
	{
		_magicCircleManager = GetComponent<MagicCircleManager>();
	}
	
	/// <summary>
	/// Creates 50 circles: indices 0 to 24 go to the Ally side with visual 0, and 25 to 49 to the
	/// Opponent side with visual 1.
	/// </summary>
	public void SendMagicCircleValue()
	{
		// The 25/25 split matches the +25 formation offset used for Opponent monsters and
		// summoners.
		for(int i = 0; i < 50; i++){
			
			if(i <= 24){
				_whichSide = SideType.Ally;
				magicCircleVisual = magicCircleVisualPrefab[0];
			}else{
				_whichSide = SideType.Opponent;
				magicCircleVisual = magicCircleVisualPrefab[1];
			}
			
			_magicCircleManager.CreateMagicCircle(magicCirclePrefab,magicCircleVisual,magicCircleChildPositionPrefab,_whichSide,i);
		}
	}
}
