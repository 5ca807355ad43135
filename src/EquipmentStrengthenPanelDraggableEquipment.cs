/*
 * Drives a centre equipment card with a left and a right neighbour card for swiping between
 * weapons. The call order is OnDragStart, then OnDrag for each drag step, then OnDragEnd, then
 * OnSpringToTarget once the spring finishes. Dragging moves all three cards sideways, and moving
 * more than 10 units off centre activates the neighbour being revealed. Releasing more than 30
 * units off centre springs that neighbour to the centre; otherwise the cards spring back. When the
 * spring finishes, the panel for the current UI state adopts the centred card and reloads its
 * weapon. The static operatingDraggableEquipment holds the card being dragged.
 */
using UnityEngine;

/// <summary>
/// 升级面板的可拖拽物品
/// 作为三个物品总控制
/// </summary>
public class EquipmentStrengthenPanelDraggableEquipment : MonoBehaviour
{
    
    /// <summary>
    /// Names the neighbour that is shown, not the drag direction. Dragging the centre card right
    /// exposes the left neighbour (Left), and dragging it left exposes the right neighbour (Right).
    /// </summary>
    public enum ChangeToType
    {
        Left,
        Right,
        ApparentlyMiddle
    }
    
    public EquipmentStrengthenPanelDraggableEquipment leftChangableEquipment;
    public EquipmentStrengthenPanelDraggableEquipment rightChangableEquipment;

    public UILabel equipmentNameLabel;
    public GeneralEquipment theGeneralEquipment;

    /// <summary>
    /// Offset from x 0 beyond which UpdateRecentChangeToTypeFormLocalPosition activates one
    /// neighbour. The 30-unit release threshold lies beyond it, so a neighbour is always visible
    /// before a swap can happen.
    /// </summary>
    const float startToShowLeftOrRight = 10f;

    //超过这个长度就切换到左侧或者右侧的装备
    const float changeToLeftOrRightThreshold = 30f;

    //拖动的极限数值
    const float dragMaximumValue = 100f;

    //两边缘物体的出现位置
    const float siblingStartPositionX = 700f;

    //弹力的强度
    const float springStrength = 20f;

    //当前操作的可拖拽装备
    public static EquipmentStrengthenPanelDraggableEquipment operatingDraggableEquipment;

    /// <summary>
    /// The weapon this card displays. OnSpringToTarget reads it from newOperatingEDDE to reload the
    /// panels.
    /// </summary>
    C_Weapon operatingEquipment;
    /// <summary>
    /// The card that ends up centred after a release. OnDragEnd sets it to a neighbour or to this
    /// card, and OnSpringToTarget reads it.
    /// </summary>
    EquipmentStrengthenPanelDraggableEquipment newOperatingEDDE;

    /// <summary>
    /// Writing this public field directly skips ApplyRecentChangeToType. Only the property keeps
    /// neighbour visibility in step.
    /// </summary>
    public ChangeToType _recentChangeToType = ChangeToType.ApparentlyMiddle;

    public ChangeToType RecentChangeToType
    {
        get
        {
            return _recentChangeToType;
        }
        set
        {
            // Neighbours are toggled only when the side actually changes, so drag steps that stay
            // on the same side do not call SetActive again.
            if (_recentChangeToType != value)
            {
                _recentChangeToType = value;
                ApplyRecentChangeToType(_recentChangeToType);
            }
        }
    }

    /// <summary>
    /// Fills this card and both neighbours. When the player has equipped weapons, the neighbours
    /// get the weapons HelperTools finds to the left and right for this equipment type. Otherwise
    /// both neighbours repeat the centre weapon.
    /// </summary>
    public void ApplyInfo(C_Weapon targetEquipment)
    {
        ApplyInfoImpl(targetEquipment);

        if (GameData.Instance.playerInfo.equippedWeaponList.Count > 0)
        {
            leftChangableEquipment.ApplyInfoImpl(HelperTools.GetLeftWeaponOfTargetWeaponType(targetEquipment.equipmentType));
            rightChangableEquipment.ApplyInfoImpl(HelperTools.GetRightWeaponOfTargetWeaponType(targetEquipment.equipmentType));

        }
        else
        {
            leftChangableEquipment.ApplyInfoImpl(targetEquipment);
            rightChangableEquipment.ApplyInfoImpl(targetEquipment);
        }
    }
    
    /// <summary>
    /// Fills only this card. The displayed name is built from the weapon's rank, its config name
    /// looked up by ItemID, and its awake level.
    /// </summary>
    public void ApplyInfoImpl(C_Weapon targetEquipment)
    {
        operatingEquipment = targetEquipment;

        EquipmentConfigManger.EquipmentConfig targetConfig = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
        equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, targetConfig.name, targetEquipment.awakeLevel);
        theGeneralEquipment.ApplyInfo(targetEquipment);

    }

    /// <summary>
    /// Registers this card as the one being dragged, both in the static field and on the panel that
    /// matches the current UI state.
    /// </summary>
    public void OnDragStart()
    {
        operatingDraggableEquipment = this;

        if (UIMain.Instance.RecentUISTate == UIState.EquipmentListStrengethenEquipmentState)
        {
            UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment = this;
        }
        else if (UIMain.Instance.RecentUISTate == UIState.EquipmentAwakeDetailState)
        {
            UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment = this;
        }

        // Resetting to the middle first hides both neighbours. The position check that follows
        // then counts as a change if the card already starts more than 10 units off centre.
        operatingDraggableEquipment.RecentChangeToType = ChangeToType.ApparentlyMiddle;
        UpdateRecentChangeToTypeFormLocalPosition();

        //在拖拽物活动的过程中，把zero点定义为拖拽物的初始go点
        
        Vector3 initialPositionLocal = transform.localPosition;


        // Stops any SpringPanel motion on the neighbours so it does not move them after they are
        // placed below.
        SpringPanel tempSP = leftChangableEquipment.GetComponent<SpringPanel>();
        if (tempSP != null)
        {
            tempSP.enabled = false;
        }

        tempSP = rightChangableEquipment.GetComponent<SpringPanel>();
        if (tempSP != null)
        {
            tempSP.enabled = false;
        }

        // Neighbours go to fixed x values of -700 and 700 rather than offsets from this card's x.
        // They line up only when this card starts at x 0, which OnSpringToTarget sets after every
        // spring.
        leftChangableEquipment.transform.localPosition = new Vector3(-siblingStartPositionX, initialPositionLocal.y, 0);
        rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX, initialPositionLocal.y, 0);
    }

    /// <summary>
    /// Picks the outcome from the card's x on release. Below -30 the right neighbour swaps in,
    /// above 30 the left one does, and anything else snaps back to the centre.
    /// </summary>
    public void OnDragEnd()
    {
        Debug.LogWarning("OnDragEnd called");
        // Colliders stay off until OnSpringToTarget, so no new drag can start while the cards are
        // still springing.
        DisableAllColliderBox();
        //The zero point is also the initial localPosition point
        Vector3 initialPositionLocal = transform.localPosition;

        SpringPosition theSP;
        Vector3 newPositionLocal = transform.localPosition;

        if (newPositionLocal.x < -changeToLeftOrRightThreshold)
        {
            // This card springs out to -700 while the right neighbour springs to the centre. The
            // left neighbour jumps to -1400, well out of view.
            SpringPosition.Begin(this.gameObject, new Vector3(-siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z), springStrength);
            leftChangableEquipment.transform.localPosition = new Vector3(-siblingStartPositionX * 2, initialPositionLocal.y, initialPositionLocal.z);
            theSP = SpringPosition.Begin(rightChangableEquipment.gameObject, new Vector3(0, initialPositionLocal.y, initialPositionLocal.z), springStrength);

            //提供给springPosition的onFinish的变量callback
            //这个callback在一次拖动结束后会被调用移动弹性结束，但是此时进行过拖动过程的状态变化

            newOperatingEDDE = rightChangableEquipment;
            // The callback is attached only to the spring of the card heading for the centre, so
            // the swap runs once per release.
            theSP.onFinished = OnSpringToTarget;
        }
        else if (transform.localPosition.x > changeToLeftOrRightThreshold)
        {
            // This is the mirror case: this card springs to 700, the left neighbour springs to the
            // centre, and the right neighbour is parked at 1400.
            SpringPosition.Begin(this.gameObject, new Vector3(siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z), springStrength);
            theSP = SpringPosition.Begin(leftChangableEquipment.gameObject, new Vector3(0, initialPositionLocal.y, initialPositionLocal.z), springStrength);

            newOperatingEDDE = leftChangableEquipment;
            theSP.onFinished = OnSpringToTarget;

            rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX * 2, initialPositionLocal.y, initialPositionLocal.z);
        }
        else
        {
            // A release within 30 units returns this card to x 0 and keeps it as the operating
            // card.
            theSP = SpringPosition.Begin(this.gameObject, new Vector3(0, initialPositionLocal.y, initialPositionLocal.z), springStrength);

            newOperatingEDDE = this;
            theSP.onFinished = OnSpringToTarget;

            // An active neighbour springs back to ±700. A hidden one is moved there directly,
            // since no motion would be visible.
            if (leftChangableEquipment.gameObject.activeSelf)
            {
                SpringPosition.Begin(leftChangableEquipment.gameObject, new Vector3(-siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z), springStrength);
            }
            else
            {
                leftChangableEquipment.transform.localPosition = new Vector3(-siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z);
            }
            if (rightChangableEquipment.gameObject.activeSelf)
            {
                SpringPosition.Begin(rightChangableEquipment.gameObject, new Vector3(siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z), springStrength);
            }
            else
            {
                rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX, initialPositionLocal.y, initialPositionLocal.z);
            }
        }
    }

    void DisableAllColliderBox()
    {
        GetComponent<BoxCollider>().enabled = false;
        leftChangableEquipment.GetComponent<BoxCollider>().enabled = false;
        rightChangableEquipment.GetComponent<BoxCollider>().enabled = false;
    }

    void EnableAllColliderBox()
    {
        GetComponent<BoxCollider>().enabled = true;
        leftChangableEquipment.GetComponent<BoxCollider>().enabled = true;
        rightChangableEquipment.GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Runs on the card whose drag ended, because the callback was bound to that instance. All
    /// panel updates therefore go through newOperatingEDDE rather than this.
    /// </summary>
    void OnSpringToTarget()
    {
        EnableAllColliderBox();
        if (UIMain.Instance.RecentUISTate == UIState.EquipmentListStrengethenEquipmentState)
        {
            UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment = newOperatingEDDE;

            //矫正draggableEquipment的位置到0
            Vector3 correctPosition = UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment.transform.localPosition;
            // Pins the new centre card to exactly x 0, keeping its y and z, so the next
            // OnDragStart places the neighbours correctly around it.
            UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment.transform.localPosition = new Vector3(0, correctPosition.y, correctPosition.z);

            UIMain.Instance.theEquipmentStrengthenPanel.ApplyInfo(newOperatingEDDE.operatingEquipment);
        }
        else if (UIMain.Instance.RecentUISTate == UIState.EquipmentAwakeDetailState)
        {
            UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment = newOperatingEDDE;

            //矫正draggableEquipment的位置到0
            Vector3 correctPosition = UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment.transform.localPosition;
            UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment.transform.localPosition = new Vector3(0, correctPosition.y, correctPosition.z);

            UIMain.Instance.theEquipmentAwakeDetailPanel.ApplyInfo(newOperatingEDDE.operatingEquipment);

            //这边都是为了Highlight的准确性，所以用newOperatingEDDE
            if (UIMain.Instance.theEquipmentStrengthenPanel != null)
            {
                // In the awake state, the strengthen panel's cached weapon is also moved to the
                // new card's weapon, if that panel exists.
                UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(newOperatingEDDE.operatingEquipment);
            }
        }

        if (UIMain.Instance.theEquipmentDetailPanel != null)
        {
            // The detail panel's cache is updated in either state, so its highlight follows the
            // weapon now in the centre.
            UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(newOperatingEDDE.operatingEquipment);
        }

    }

    /// <summary>
    /// Moves all three cards by the same horizontal delta, ignoring vertical movement, so they keep
    /// their spacing while dragged.
    /// </summary>
    public void OnDrag(Vector2 delta)
    {
        transform.localPosition += new Vector3(delta.x, 0, 0);
        leftChangableEquipment.transform.localPosition += new Vector3(delta.x, 0, 0);
        rightChangableEquipment.transform.localPosition += new Vector3(delta.x, 0, 0);

        UpdateRecentChangeToTypeFormLocalPosition();
    }

    /// <summary>
    /// Maps this card's x to a side. For example, x = -15 gives Right and shows the right
    /// neighbour, x = 15 gives Left, and anything from -10 to 10 hides both. The result is written
    /// to the static dragged card, which OnDragStart has set to this card.
    /// </summary>
    void UpdateRecentChangeToTypeFormLocalPosition()
    {
        Vector3 newPositionLocal = transform.localPosition;


        if (newPositionLocal.x < -startToShowLeftOrRight)
        {
            operatingDraggableEquipment.RecentChangeToType = ChangeToType.Right;
        }
        else if (transform.localPosition.x > startToShowLeftOrRight)
        {
            operatingDraggableEquipment.RecentChangeToType = ChangeToType.Left;
        }
        else
        {
            operatingDraggableEquipment.RecentChangeToType = ChangeToType.ApparentlyMiddle;
        }


    }

    /// <summary>
    /// At most one neighbour is active at a time. Any value other than Left or Right hides both.
    /// </summary>
    public void ApplyRecentChangeToType(ChangeToType recentChangeToType)
    {
        if (recentChangeToType == ChangeToType.Left)
        {
            leftChangableEquipment.gameObject.SetActive(true);
            rightChangableEquipment.gameObject.SetActive(false);

        }
        else if (recentChangeToType == ChangeToType.Right)
        {
            leftChangableEquipment.gameObject.SetActive(false);
            rightChangableEquipment.gameObject.SetActive(true);
        }
        else
        {
            leftChangableEquipment.gameObject.SetActive(false);
            rightChangableEquipment.gameObject.SetActive(false);
        }
    }
}
