/*
 * Looks up the reward slot's sprites and labels by child name when the object wakes, then fills
 * the slot from a reward item's config. ApplyInfo uses rewardName, so Awake must have run first.
 */
using UnityEngine;

public class RewardPropTemplate : MonoBehaviour
{
    public UISprite rewardIcon;
    public UISprite rarityBackIcon;
    public UISprite effectSprite;
    public UISprite maskSprite;
    public UILabel rewardName;
    public UILabel numLabel;

    public void Awake()
    {
        // FindChild returns null for a missing child, so each of these lines throws unless the
        // prefab has a child with exactly that name.
        rewardIcon = transform.FindChild("Icon").gameObject.GetComponent<UISprite>();
        rarityBackIcon = transform.FindChild("bg").gameObject.GetComponent<UISprite>();
        effectSprite = transform.FindChild("Effect").gameObject.GetComponent<UISprite>();
        maskSprite = transform.FindChild("Mask").gameObject.GetComponent<UISprite>();
        rewardName = transform.FindChild("ActivityNameLabel").gameObject.GetComponent<UILabel>();
        numLabel = transform.FindChild("numLabel").gameObject.GetComponent<UILabel>();  
    }
    //设置奖励
    public void ApplyInfo(C_RewardItem item)
    {
        // Only the name label is filled from the config; the icon, background, effect, mask and
        // count references found in Awake are not touched here.
        ItemConfigManager.ItemConfig cItemConfig = ItemConfigManager.GetItemConfig(item.ID);
        rewardName.GetComponent<UILabel>().text = cItemConfig.name;
    }
   
}
