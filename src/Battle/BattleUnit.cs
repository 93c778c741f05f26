using UnityEngine;
using PathologicalGames;

/// <summary>
/// What monsters and summoners share: side, HP with its bar, taking normal and skill hits with a
/// damage number, and leaving the battle.
/// </summary>
public abstract class BattleUnit : MonoBehaviour
{
    public SideType whichSide;

    // Damage number: the HpProperty holder and the digit prefab put under it as child 0.
    public HpProperty hpNumberPrefab;
    public Transform hpDigitPrefab;

    protected BattleContext _battleContext;
    protected float _hp, _hpMax;
    private float _dodge, _effectFight;
    private Transform _visual, _hpBar;
    private SpawnPool _visualPool;

    public float Hp { get { return _hp; } }

    protected Transform Visual { get { return _visual; } }

    protected abstract float Def { get; }

    protected abstract void Die();

    protected void Setup(BattleContext battleContext, SideType side, float hp, float hpMax, float dodge, float effectFight, GameObject visualPrefab, SpawnPool visualPool, Transform hpBarPrefab)
    {
        _battleContext = battleContext;
        whichSide = side;
        _hp = hp;
        _hpMax = hpMax;
        _dodge = dodge;
        _effectFight = effectFight;
        _visualPool = visualPool;
        _visual = visualPool.Spawn(visualPrefab.transform, transform.position, transform.rotation);
        _visual.parent = transform;
        // Opponents are mirrored to face left.
        _visual.localScale = new Vector3(side == SideType.Ally ? 1 : -1, 1, 1);
        _hpBar = battleContext.Pools.RefOtherPool.Spawn(hpBarPrefab, transform.position + Vector3.up, transform.rotation);
        _hpBar.parent = transform;
        ShowHp();
    }

    public void AttackedBySkill(SkillProperty skill)
    {
        for (int i = 0; i < Mathf.Max(1, skill.skillHitCount); i++)
        {
            TakeHit(skill.skillAtt, 0f);
        }
    }

    /// <summary>
    /// A hit misses with chance dodge. Damage = att * att / (att + def) (att against def), doubled
    /// with chance luck (the attacker's critical), times a random 1 +- effectFight (the target's
    /// fight factor), rounded, at least 1 and at most the HP left.
    /// </summary>
    public void TakeHit(float att, float luck)
    {
        if (_hp <= 0 || att <= 0 || !_battleContext.IsFighting || Random.Range(0f, 1f) < _dodge)
        {
            return;
        }
        float damage = att * att / (att + Def) * (Random.Range(0f, 1f) < luck ? 2f : 1f) * Random.Range(1f - _effectFight, 1f + _effectFight);
        damage = Mathf.Min(_hp, Mathf.Max(1f, Mathf.RoundToInt(damage)));
        _hp -= damage;
        _battleContext.ChangeHp(whichSide, -damage, false);
        ShowDamage((int)damage);
        ShowHp();
        if (_hp <= 0)
        {
            Die();
        }
    }

    protected void ShowHp()
    {
        _hpBar.localScale = new Vector3(_hp / _hpMax, 1, 1);
    }

    private void ShowDamage(int damage)
    {
        SpawnPool pool = _battleContext.Pools.RefEffectPool;
        Transform holder = pool.Spawn(hpNumberPrefab.transform, transform.position + Vector3.up, Quaternion.identity);
        pool.Spawn(hpDigitPrefab, holder.position, holder.rotation).parent = holder;
        HpProperty hpProperty = holder.GetComponent<HpProperty>();
        hpProperty.GetAllComponent();
        string digits = damage.ToString();
        for (int i = 0; i < hpProperty.numberSpriteComponentList.Count; i++)
        {
            SpriteRenderer digit = hpProperty.numberSpriteComponentList[i];
            digit.gameObject.SetActive(i < digits.Length);
            if (i < digits.Length)
            {
                digit.sprite = hpProperty.numberSpriteList[digits[i] - '0'];
            }
        }
    }

    /// <summary>
    /// The visual and HP bar go back to their pools; the unit leaves its side and is destroyed.
    /// </summary>
    protected void Leave()
    {
        _visual.parent = _visualPool.transform;
        _visualPool.Despawn(_visual);
        SpawnPool otherPool = _battleContext.Pools.RefOtherPool;
        _hpBar.parent = otherPool.transform;
        otherPool.Despawn(_hpBar);
        Destroy(gameObject);
        _battleContext.RemoveUnit(this);
    }
}
