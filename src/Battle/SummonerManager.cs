using UnityEngine;

/// <summary>
/// Creates the summoners; each joins the circle of its formation slot, and so its monster.
/// The caller passes 0 for createPointX, createPointY and visualNumber: a summoner stands at its
/// circle, and its visual is handed in.
/// </summary>
public class SummonerManager : MonoBehaviour
{
    private BattleContext _battleContext;

    public void CreateSummoner(SummonerPropertyData summonerProperty, Summoner summonerPrefab, GameObject visualPrefab, string summonerName, SideType side, SummonerType type, float createPointX, float createPointY, int visualNumber, int formation, Transform hpBarPrefab)
    {
        if (!_battleContext)
        {
            _battleContext = FindObjectOfType<BattleContext>();
        }
        Summoner summoner = Instantiate(summonerPrefab) as Summoner;
        summoner.gameObject.SetActive(true);
        summoner.name = summonerName;
        summoner.Init(_battleContext, summonerProperty, side, type, _battleContext.Circles.allMagicCircle[formation], visualPrefab, hpBarPrefab);
        _battleContext.AddUnit(summoner, summonerProperty.selfHpCurrent);
        if (side == SideType.Opponent)
        {
            // A linked summoner's share of attack power, as FormationModel counts it.
            _battleContext.opponentTotalAtt += (summonerProperty.selfHpMax + summonerProperty.selfMp + summonerProperty.selfDef) / 10 * 7;
        }
    }
}
