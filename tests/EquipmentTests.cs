/*
 * Drives the equipment strengthen panel's swipe control, the leading panel's equipment slots and
 * the star row through a logged-in test game, then checks labels, sprites, positions and panel
 * state by scene path. Swipe tests call OnDragStart, OnDrag and OnDragEnd in that order. They then
 * run sixty frames of 1/60 s so the settling motion finishes before positions are read. Slot tests
 * set the slot's type ID and the leading panel's selected set before ApplyInfo, because both
 * change what ApplyInfo shows.
 */
using UnityEngine;
using Xunit;

public class EquipmentTests
{
    /// <summary>
    /// Scene path prefix for strengthen panel lookups; it ends in a slash so child names can be
    /// appended directly.
    /// </summary>
    const string Panel = "UIMain/theEquipmentStrengthenPanel/";

    /// <summary>
    /// Logs in, switches to the strengthen state and only then fills the panel with the second
    /// equipped weapon. It returns the panel's draggable piece, which the swipe tests start from.
    /// </summary>
    static EquipmentStrengthenPanelDraggableEquipment OpenStrengthenPanel()
    {
        TestGame.Login();
        UIMain.Instance.FadeToUIState(UIState.EquipmentListStrengethenEquipmentState);
        UIMain.Instance.theEquipmentStrengthenPanel.ApplyInfo(TestGame.Player.equippedWeaponList[1]);
        return UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment;
    }

    /// <summary>
    /// Each row gives a horizontal drag distance, the neighbour it should reveal and that
    /// neighbour's item. A drag of 50 passes the threshold of thirty: -50 brings in the right
    /// neighbour, +50 the left one.
    /// </summary>
    [Theory]
    [InlineData(-50f, "rightChangableEquipment", 5003)]
    [InlineData(50f, "leftChangableEquipment", 5001)]
    public void SwipePastThirtyRefillsThePanelWithTheNeighbour(float x, string neighbour, int itemID)
    {
        EquipmentStrengthenPanelDraggableEquipment draggable = OpenStrengthenPanel();
        Assert.Equal("玄铁甲+3", TestGame.Text(Panel + "theDraggableEquipment/equipmentNameLabel"));
        draggable.OnDragStart();
        draggable.OnDrag(new Vector2(x, 0));
        Assert.True(TestGame.Active(Panel + neighbour));
        draggable.OnDragEnd();
        // The test expects the collider off straight after release and on again once the sixty
        // frames have run.
        Assert.False(draggable.GetComponent<BoxCollider>().enabled);
        Engine.RunFrames(60, 1f / 60f);

        EquipmentStrengthenPanel panel = UIMain.Instance.theEquipmentStrengthenPanel;
        // After settling, the panel's draggable reference is the neighbour object itself (matched
        // by name), recentred at x = 0, and the panel's current equipment is the neighbour's item.
        Assert.Equal(neighbour, panel.theDraggableEquipment.name);
        Assert.Equal(0f, panel.theDraggableEquipment.transform.localPosition.x);
        Assert.Equal(itemID, panel.recentOperatingEquipment.ItemID);
        Assert.Equal(itemID.ToString(), TestGame.Sprite(Panel + neighbour + "/theGeneralEquipment/equipmentIcon"));
        Assert.True(draggable.GetComponent<BoxCollider>().enabled);
    }

    /// <summary>
    /// A drag of 20 stays under the threshold. The right neighbour follows it from 700 to 680, and
    /// after release the same draggable returns to 0 and the neighbours return to +700 and -700.
    /// </summary>
    [Fact]
    public void SwipeUnderThirtySpringsBack()
    {
        EquipmentStrengthenPanelDraggableEquipment draggable = OpenStrengthenPanel();
        draggable.OnDragStart();
        draggable.OnDrag(new Vector2(-20, 0));
        Assert.Equal(680f, draggable.rightChangableEquipment.transform.localPosition.x);
        draggable.OnDragEnd();
        Engine.RunFrames(60, 1f / 60f);
        Assert.Same(draggable, UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment);
        Assert.Equal(0f, draggable.transform.localPosition.x);
        Assert.Equal(700f, draggable.rightChangableEquipment.transform.localPosition.x);
        Assert.Equal(-700f, draggable.leftChangableEquipment.transform.localPosition.x);
        Assert.Equal(5002, UIMain.Instance.theEquipmentDetailPanel.recentOperatingEquipment.ItemID);
    }

    /// <summary>
    /// The awake detail panel holds the same draggable type. A 40-unit left swipe from the first
    /// weapon is expected to move both the awake panel and the strengthen panel to item 5002.
    /// </summary>
    [Fact]
    public void SwipeOnTheAwakePanelRefillsItAndKeepsTheStrengthenPanelInStep()
    {
        TestGame.Login();
        UIMain.Instance.FadeToUIState(UIState.EquipmentAwakeDetailState);
        UIMain.Instance.theEquipmentAwakeDetailPanel.ApplyInfo(TestGame.Player.equippedWeaponList[0]);
        EquipmentStrengthenPanelDraggableEquipment draggable = UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment;
        draggable.OnDragStart();
        draggable.OnDrag(new Vector2(-40, 0));
        draggable.OnDragEnd();
        Engine.RunFrames(60, 1f / 60f);
        Assert.Equal(5002, UIMain.Instance.theEquipmentAwakeDetailPanel.recentOperatingEquipment.ItemID);
        Assert.Equal(5002, UIMain.Instance.theEquipmentStrengthenPanel.recentOperatingEquipment.ItemID);
    }

    /// <summary>
    /// Each row gives the set chosen on the leading panel, the slot's type ID, and whether an empty
    /// slot should show the green plus.
    /// </summary>
    [Theory]
    [InlineData(EquipmentHUD.EquipmentSetType.CommonEquipment, 0, true)]
    [InlineData(EquipmentHUD.EquipmentSetType.CommonEquipment, 2, false)]
    [InlineData(EquipmentHUD.EquipmentSetType.HangUpEquipment, 2, true)]
    [InlineData(EquipmentHUD.EquipmentSetType.PeakEquipment, 2, true)]
    [InlineData(EquipmentHUD.EquipmentSetType.PeakEquipment, 3, false)]
    public void EmptySlotShowsThePlusOnlyWithAFreeWeaponOfItsType(EquipmentHUD.EquipmentSetType set, int type, bool plus)
    {
        TestGame.Login();
        UIMain.Instance.theLeadingPanel.recentSelectingType = set;
        LeadingPanelEquipmentSlot slot = TestGame.Get<LeadingPanelEquipmentSlot>("LeadingPanelEquipmentSlot");
        slot.equipmentTypeID = type;
        // Null marks the slot as empty: white rarity, the type's default icon from
        // EquipmentSourceConfigManager, and no awake level label.
        slot.ApplyInfo(null);
        Assert.Equal(plus, slot.greenPlusIcon.activeSelf);
        Assert.Equal("EquipmentRarityWhite", slot.raritySprite.spriteName);
        Assert.Equal(EquipmentSourceConfigManager.GetEquipmentSource(type).equipmentIcon, slot.equipmentIcon.spriteName);
        Assert.False(slot.awakeLevelLabel.gameObject.activeSelf);

        slot.OnClick();
        // The message box opens on an empty slot exactly when no plus is shown, hence the
        // negation.
        Assert.Equal(!plus, UIMain.Instance.theMessageBox.gameObject.activeSelf);
    }

    [Fact]
    public void EquippedSlotShowsTheWeaponAndShinesAboveColourEight()
    {
        TestGame.Login();
        LeadingPanelEquipmentSlot slot = TestGame.Get<LeadingPanelEquipmentSlot>("LeadingPanelEquipmentSlot");
        slot.ApplyInfo(TestGame.Player.equippedWeaponList[0]);
        Assert.Equal("5001", slot.equipmentIcon.spriteName);
        Assert.Equal("EquipmentRarityRainbow", slot.raritySprite.spriteName);
        Assert.Equal("+9", slot.rankPlusValueLabel.text);
        Assert.Equal("AptitudeS", slot.aptitudeMark.spriteName);
        Assert.Equal("x2", slot.awakeLevelLabel.text);
        // The shine is a spawned child found by its clone name; a width of 86 is expected.
        UISprite shine = slot.transform.FindChild("shinningEffectGO(Clone)").GetComponent<UISprite>();
        Assert.Equal(86, shine.width);
        Assert.True(shine.gameObject.activeSelf);

        // Reapplying with the second weapon must also turn the shine off, not only on. The alert
        // mark and aptitude A come from that weapon.
        slot.equipmentTypeID = 1;
        slot.ApplyInfo(TestGame.Player.equippedWeaponList[1]);
        Assert.True(slot.theSingleAlertMark.gameObject.activeSelf);
        Assert.False(shine.gameObject.activeSelf);
        Assert.Equal("AptitudeA", slot.aptitudeMark.spriteName);

        // Clicking a filled slot moves to the detail state with that slot's weapon.
        slot.OnClick();
        Assert.Equal(UIState.EquipmentDetailState, UIMain.Instance.RecentUISTate);
        Assert.Equal(5002, UIMain.Instance.theEquipmentDetailPanel.recentOperatingEquipment.ItemID);
    }

    [Fact]
    public void StarRowSpreadsTheCountOverFiveStarsOrShowsItAboveForty()
    {
        TestGame.Start();
        EquipmentStarRoot root = TestGame.Get<EquipmentStarRoot>("EquipmentStarRoot");
        // Seven over five stars gives two Star2 and three Star1, so 7 = 5 + 2 upgrades the first
        // two. Three hides stars from index 3 on.
        root.SetStarNum(7);
        Assert.Equal(new[] { "Star2", "Star2", "Star1", "Star1", "Star1" }, System.Array.ConvertAll(root.stars, s => s.spriteName));
        root.SetStarNum(3);
        Assert.False(root.stars[3].gameObject.activeSelf);
        Assert.True(root.fiveStarVersionRoot.activeSelf);

        // Above forty the five-star row is hidden and the count is shown as a label instead.
        root.SetStarNum(41);
        Assert.Equal("x 41", root.starNumLabel.text);
        Assert.False(root.fiveStarVersionRoot.activeSelf);
    }
}
