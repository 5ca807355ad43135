/*
 * Builds the share-reward popup. A daily row holds the rewards of the itemList entry whose id is
 * 1, and a cumulative row holds milestone rewards, each cloned from propTemplate. The share-day
 * count is read from itemList[1].currentNum. Cloned objects are tracked in two lists and destroyed
 * by Clear on close, on claim and on a share refresh. Both server requests use activity id 2000.
 */
using UnityEngine;
using System.Collections.Generic;

public class FaceBookSharePanel : UIBasePopUpPanel {
	public GameObject propTemplate;
	public GameObject everyDayPropRoot;
	public GameObject allDayPropRoot;
	public UIButton takenBtn;
	public UIButton shareBtn;
	public UILabel currentNumLabel;
  [HideInInspector]
	public List<GameObject> everyDayItemList = new List<GameObject>();
  [HideInInspector]
	public List<GameObject> allDayItemList = new List<GameObject>();
  [HideInInspector]
  public List<C_ActivityItem> baseItemList = new List<C_ActivityItem>();
  private int currentNum = 0;
  private bool isEDRewardsTaken = false;

  public void Awake()
  {
    takenBtn.gameObject.SetActive(false);
  }

  /// <summary>
  /// When the day count is above 0, the second call goes to the bool overload. That overload
  /// reparents the milestone objects and, if entry count - 1 was already gotten, hides their
  /// highlight effects.
  /// </summary>
  public void ApplyInfo(C_TLActivityLoginInfo reward)
  {
    RefreshAllDayRewards(reward);
    // With a count of 0 this is skipped, so no entry at index -1 is read.
    if (reward.itemList[1].currentNum > 0)
      RefreshAllDayRewards(reward.itemList[reward.itemList[1].currentNum - 1].rewardGotten);
    ShowTakenBtn(reward);
  }

  public void RefreshEveryDayRewards(List<C_ActivityItem> activityItemList, bool isRewardGotten, bool isHasReward)
  {
    baseItemList.Clear();
    for (int i = 0; i < activityItemList.Count; i++)
    {
      GameObject aProp = (GameObject)GameObject.Instantiate(propTemplate);
      aProp.SetActive(true);
      aProp.transform.parent = everyDayPropRoot.transform;
      aProp.transform.localScale = new Vector3(1f, 1f, 1f);

      everyDayItemList.Add(aProp);

      ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(activityItemList[i].id);

      RewardPropTemplate rewordPropTemplate = aProp.GetComponent<RewardPropTemplate>();
      rewordPropTemplate.rewardIcon.GetComponent<UISprite>().spriteName = itemConfig.icon;
      rewordPropTemplate.rarityBackIcon.GetComponent<UISprite>().spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
      rewordPropTemplate.numLabel.GetComponent<UILabel>().text = activityItemList[i].num.ToString();

      // The mask marks a row as done only when its reward was gotten and no reward is still
      // pending.
      if (isRewardGotten && (!isHasReward))
        rewordPropTemplate.maskSprite.gameObject.SetActive(true);
      else
        rewordPropTemplate.maskSprite.gameObject.SetActive(false);
      baseItemList.Add(activityItemList[i]);
    }

    everyDayPropRoot.GetComponent<UIGrid>().repositionNow = true;
  }

  public void RefreshAllDayRewards(C_TLActivityLoginInfo activityItem)
  {
    for (int i = 0; i < activityItem.itemList.Count; i++)
    {
      // The entry with id 1 feeds the daily row. Every other entry is a milestone whose id is the
      // day count it needs.
      if (activityItem.itemList[i].id == 1)
      {
        // The daily row's state comes from entry count - 1, or from entry 0 when the count is 0.
        // For a count of 3, entry 2 is used.
        if (activityItem.itemList[i].currentNum == 0)
          RefreshEveryDayRewards(activityItem.itemList[i].reward, activityItem.itemList[activityItem.itemList[i].currentNum].rewardGotten, activityItem.itemList[activityItem.itemList[i].currentNum].hasReward);
        else
          RefreshEveryDayRewards(activityItem.itemList[i].reward, activityItem.itemList[activityItem.itemList[i].currentNum - 1].rewardGotten, activityItem.itemList[activityItem.itemList[i].currentNum - 1].hasReward);
      }
      else
      {
        for (int j = 0; j < activityItem.itemList[i].reward.Count; j++)
        {
          // A milestone reward is drawn only when the daily row does not already give the same
          // item in an equal or larger amount (IsExtrReward returns -1 in that case).
          if (IsExtrReward(activityItem.itemList[i].reward[j]) >= 0)
          {
            GameObject aProp = (GameObject)GameObject.Instantiate(propTemplate);
            RewardPropTemplate rewordPropTemplate = aProp.GetComponent<RewardPropTemplate>();
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(activityItem.itemList[i].reward[j].id);
            rewordPropTemplate.rewardIcon.spriteName = itemConfig.icon;
            rewordPropTemplate.rarityBackIcon.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
            rewordPropTemplate.rewardName.text = "分享 " + activityItem.itemList[i].id.ToString() + " 天";
            rewordPropTemplate.rewardName.gameObject.SetActive(true);
            // Highlights the milestone whose required day count equals the current count.
            if (activityItem.itemList[1].currentNum == activityItem.itemList[i].id)
              rewordPropTemplate.effectSprite.gameObject.SetActive(true);
            // A milestone that repeats a daily item shows only the extra amount; for example,
            // daily 100 and milestone 150 shows 50. Items with no daily match show their full
            // number.
            if (IsExtrReward(activityItem.itemList[i].reward[j]) > 0)
              rewordPropTemplate.numLabel.GetComponent<UILabel>().text = IsExtrReward(activityItem.itemList[i].reward[j]).ToString();
            else
              rewordPropTemplate.numLabel.GetComponent<UILabel>().text = activityItem.itemList[i].reward[j].num.ToString();
            allDayItemList.Add(aProp);
          }
        }
        // Runs after each milestone entry, so the objects created so far are activated and placed
        // under the cumulative grid. Those created earlier are simply placed again.
        RefreshAllDayRewards(false);
      }
    }
    allDayPropRoot.GetComponent<UIGrid>().repositionNow = true;
    currentNum = activityItem.itemList[1].currentNum;
    currentNumLabel.text = "分享 " + currentNum.ToString() + " 天";
  }

  /// <summary>
  /// Only the first daily entry with a matching id decides the result. It returns -1 when the daily
  /// amount covers the item, the positive difference when it does not, and 0 when no id matches.
  /// </summary>
  public int IsExtrReward(C_ActivityItem item)
  {
    for(int i = 0; i < baseItemList.Count; i++)
    {
      if(item.id == baseItemList[i].id && item.num <= baseItemList[i].num)
        return -1;
      else if(item.id == baseItemList[i].id && item.num > baseItemList[i].num)
        return item.num - baseItemList[i].num;
    }
    return 0;
  }
  /// <summary>
  /// Activates, reparents and rescales every cumulative object. Passing true also turns off each
  /// highlight effect.
  /// </summary>
  public void RefreshAllDayRewards(bool isTaken)
  {
    for(int i = 0; i < allDayItemList.Count; i++)
    {
      allDayItemList[i].SetActive(true);
      allDayItemList[i].transform.parent = allDayPropRoot.transform;
      allDayItemList[i].transform.localScale = new Vector3(1f, 1f, 1f);
      if (isTaken)
        allDayItemList[i].GetComponent<RewardPropTemplate>().effectSprite.gameObject.SetActive(false);
    }
  }

  public void ShowTakenBtn(C_TLActivityLoginInfo reward)
  {
    for (int i = 0; i < reward.itemList.Count; i++)
    {
        // Shows the claim button when an entry's id equals the current day count and that entry is
        // neither gotten nor pending. Nothing here hides the button again.
        if (reward.itemList[1].currentNum == reward.itemList[i].id && reward.itemList[i].rewardGotten == false && reward.itemList[i].hasReward == false)
          takenBtn.gameObject.SetActive(true);
    }
  }
  public void OnCloseBtnClicked()
  {
    UIMain.Instance.ReturnToLastUIState();
    // Objects are destroyed after the state change; both lists end up empty.
    Clear(allDayItemList);
    Clear(everyDayItemList);
  }

  public void OnShareBtnClicked()
  {
    ChannelHMBT.FaceBookShare();
  }

  public void OnTakenBtnClicked()
  {
    // Both rows are cleared before the claim and a fresh info request for the same activity id are
    // sent.
    Clear(everyDayItemList);
    Clear(allDayItemList);
    NetSender.instance.SEND_ACTIVITY_TLALOGIN_GET_REWARD(2000,currentNum);
    NetSender.instance.SEND_ACTIVITY_LOGIN_INFO(2000);
    takenBtn.gameObject.SetActive(false);
  }

  public void GetSharedRewards()
  {
    Debug.LogError("@@GetSharedRewards");
    Clear(everyDayItemList);
    Clear(allDayItemList);
    NetSender.instance.SEND_ACTIVITY_LOGIN_INFO(2000);
  }

  /// <summary>
  /// Each object is detached before Destroy, which takes effect only at the end of the frame, so a
  /// grid repositioned in the same frame no longer counts it.
  /// </summary>
  protected void Clear(List<GameObject> itemList)
  {
    for (int i = 0; i < itemList.Count; i++)
    {
      itemList[i].transform.parent = null;
      Destroy(itemList[i]);
    }
    itemList.Clear();
  }

}
