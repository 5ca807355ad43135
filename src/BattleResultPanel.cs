/*
 * Shows an end-of-battle result panel: one of the SetBattleResult overloads activates star and
 * rank objects from a result number, stores a close callback and reward items, and starts the
 * panel's animation. OnAnimationFinished then fills and fades in the reward panel and starts a
 * second animation, and OnSecondAnimationFinished unlocks closing. Until then Hide does nothing,
 * while HideWithoutAnimationCheck closes at once. Closing deactivates the object, runs the stored
 * callback once and resets the reward panel's fade.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleResultPanel : MonoBehaviour {
    
    public GameObject[] shinningStars;
    public GameObject[] resultRankInfos;
    public GameObject[] resultRankInfoForDModes;

    /// <summary>
    /// Runs at most once per setup, because HideImple clears it after invoking it.
    /// </summary>
    System.Action OnPanelClosedEvent;

    bool inCountDown;
    float targetWaitTime;
    float accumulatedTime;

    /// <summary>
    /// Set by either setup method and cleared only by OnSecondAnimationFinished.
    /// </summary>
    bool inAnimation = false;

    public ParticleSystem theParticleSystemOnWinMark;
    public UIPanel getRewardPanel; 
    public BattleResultPanelRewardItemRoot theRewardRoot;
    public Animation secondPartAnimation;

    private List<C_Item> rewardItemListCache = new List<C_Item>();

    void Show()
    {
        this.gameObject.SetActive(true);
    }

    void Update()
    {
        if(this.inCountDown)
        {
            this.accumulatedTime += Time.deltaTime;
            // The countdown is turned off before Hide runs, so if the animation is still running
            // when the time elapses, the panel stays open and the timer does not try again.
            if (this.accumulatedTime >= this.targetWaitTime)
            {                
                this.inCountDown = false;
                this.Hide();
            }
        }
    }

    void StartCountDown()
    {
        this.inCountDown = true;
        this.targetWaitTime = 10f;
        this.accumulatedTime = 0;
    }

    public void SetBattleResult(int inputBattleResult, System.Action inputAction, bool needToCountDown)
    {
        // Uses an empty reward list, so the reward root later receives no items.
        SetBattleResult(inputBattleResult, inputAction, needToCountDown, new List<C_Item>());
    }

    public void SetBattleResult(int inputBattleResult, System.Action inputAction, bool needToCountDown, List<C_Item> inputRewardItemList)
    {
        this.OnPanelClosedEvent = inputAction;

        this.Show();

        if (needToCountDown)
            this.StartCountDown();
        else
            this.inCountDown = false;

        // A star is active when its 1-based position is at most the result; with three stars, a
        // result of 2 activates indices 0 and 1, and a result of 0 shows none.
        for (int i = 0; i < shinningStars.Length; ++i)
            shinningStars[i].SetActive(i + 1 <= inputBattleResult);

        // Exactly one rank object is shown from the set for this stage type, at index result minus
        // one; the other set is fully hidden. A result outside 1..Length shows no rank.
        if (BattleManager.Instance.RecentBattleStageTypeCache != BattleStageType.DModeBossStage)
        {
            for (int i = 0; i < resultRankInfos.Length; ++i)
                resultRankInfos[i].SetActive(inputBattleResult == i + 1);

            for (int i = 0; i < resultRankInfoForDModes.Length; ++i)
            {
                resultRankInfoForDModes[i].SetActive(false);
            }
        }
        else
        {
            for (int i = 0; i < resultRankInfos.Length; ++i)
            {
                resultRankInfos[i].SetActive(false);
            }

            for (int i = 0; i < resultRankInfoForDModes.Length; ++i)
            {
                resultRankInfoForDModes[i].SetActive(inputBattleResult == i + 1);
            }
        }

        this.GetComponent<Animation>().Play();
        this.inAnimation = true;
        // Copies the items into the cache, which OnAnimationFinished passes to the reward root.
        this.rewardItemListCache.Clear();
        this.rewardItemListCache.AddRange(inputRewardItemList);
        // Keeps the reward panel invisible until OnAnimationFinished fades it in.
        this.getRewardPanel.alpha = 0;
        this.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Leaves stars and rank objects unchanged and never starts the countdown.
    /// </summary>
    public void SetBattleResultForPeakBattle(List<C_Item> inputRewardItemList, System.Action inputAction)
    {
        this.OnPanelClosedEvent = inputAction;
        this.Show();

        this.inCountDown = false;
        
        this.GetComponent<Animation>().Play();
        this.inAnimation = true;
        this.rewardItemListCache.Clear();
        this.rewardItemListCache.AddRange(inputRewardItemList);
        this.getRewardPanel.alpha = 0;
        this.transform.localPosition = Vector3.zero;
    }

    public void Hide()
    {
        if (inAnimation)
        {
            return;
        }
        else
        {
            HideImple();
        }        
    }

    public void HideWithoutAnimationCheck()
    {
        HideImple();
    }

    

    void HideImple()
    {
        this.gameObject.SetActive(false);

        if (OnPanelClosedEvent != null)
        {
            OnPanelClosedEvent();
            OnPanelClosedEvent = null;
        }

        this.getRewardPanel.alpha = 0;
        // Stops any running fade so it cannot raise the alpha again after this reset.
        TweenAlpha ta = this.getRewardPanel.GetComponent<TweenAlpha>();
        if(ta != null)
        {
            ta.enabled = false;
        }
        
    }

    public void OnMaskClicked()
    {
        this.Hide();
    }

    public void GoStore()
    {
        // Opens the URL stored under config id 1.
        UrlConfigFromJson UCFJ = UrlConfigFromJson.GetUrlById(1);
        Application.OpenURL(UCFJ.url);
        this.Hide();
    }

    public void OnAnimationFinished()
    {
        theParticleSystemOnWinMark.gameObject.SetActive(false);
        theRewardRoot.ApplyInfo(this.rewardItemListCache);
        // Fades the reward panel's alpha to 1 over 2 seconds.
        TweenAlpha.Begin(this.getRewardPanel.gameObject, 2, 1);
        this.secondPartAnimation.Play();
    }

    public void OnSecondAnimationFinished()
    {
        this.inAnimation = false;
    }

    public void PlayParticle()
    {
        theParticleSystemOnWinMark.gameObject.SetActive(true);
        theParticleSystemOnWinMark.Play();
    }
}
