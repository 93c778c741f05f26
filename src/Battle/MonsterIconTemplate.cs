using UnityEngine;

/// <summary>
/// One monster icon on the battle result panel, cloned per formation monster by ServerDataUI.
/// </summary>
public class MonsterIconTemplate : MonoBehaviour
{
    public string monsterObjectId;
    public UISprite iconSprite;
    public GameObject iconGameObject;
    public GameObject levelUpGameObject;
    public UILabel levelString;
    public GameObject levelGameObject;
}
