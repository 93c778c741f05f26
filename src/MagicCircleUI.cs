/*
 * Each frame, copies the sibling MagicCircle's summon count and value and eases a displayed count
 * toward the real count.
 */
using UnityEngine;
using HighlightingSystem;

public class MagicCircleUI : MonoBehaviour {
    private MagicCircle _magicCircle;

    public int number;

    public int high = 10;
    public int baseHigh = 40;

    public int allyWide = 40;

    public int opponentWide = 800;

    private float _canCreateMonsterCount;

    private float _canCreateMonsterValue;

    private float _currentCreateMonsterValue;

    public float summonValueSpeed = 1;

    void Awake() {
        // Update reads this every frame, so a MagicCircle must sit on the same GameObject.
        _magicCircle = GetComponent<MagicCircle>();
    }

    void Update() {
        _canCreateMonsterCount = _magicCircle._canCreateMonsterCount;
        // Closes summonValueSpeed times deltaTime of the gap each frame, so at speed 1 and 60 fps
        // it closes about one sixtieth.
        _currentCreateMonsterValue = Mathf.Lerp(_currentCreateMonsterValue, _canCreateMonsterCount, summonValueSpeed * Time.deltaTime);

        _canCreateMonsterValue = _magicCircle.canCreateMonsterValue;
    }
}
