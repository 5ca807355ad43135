/*
 * Creates the object tree the scripts expect by reflection. Build clears the engine and makes each
 * root inactive. Add puts a component on an object, adds the extras listed for its type and base
 * types, then gives each public GameObject, component or array field a new child through Child.
 * Child calls Add again, so every referenced component is built down the tree. The tables, keyed
 * by a type name or by "Type.field", pick extra components, child names, hidden children and array
 * sizes. Roots are switched on only after every tree is complete.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the scene that the game's prefabs would: each component on a GameObject named after it, its
/// public fields pointing at child objects named after the fields.
/// </summary>
public static class Scene
{
    /// <summary>
    /// The components that stand on their own, beside GameMain, UIMain and LowerAPI.
    /// </summary>
    static readonly Type[] standalone = { typeof(BattleResultPanel), typeof(SecretPlacePopUpPanel), typeof(PackageItemDetailPopUp), typeof(RewardPropTemplate), typeof(LeadingPanelEquipmentSlot), typeof(EquipmentStarRoot), typeof(RefreshSprite) };

    /// <summary>
    /// What the prefabs add beside a component, or on the object a field points at.
    /// </summary>
    static readonly Dictionary<string, Type[]> extras = new Dictionary<string, Type[]>
    {
        { "UIBasePopUpPanel", new[] { typeof(Animation) } },
        { "BattleResultPanel", new[] { typeof(Animation) } },
        { "RefreshSprite", new[] { typeof(UISprite) } },
        { "EquipmentStrengthenPanelDraggableEquipment", new[] { typeof(BoxCollider) } },
        { "UpdateRarityShinningEffect.shinningEffectGO", new[] { typeof(UISprite) } },
        { "FaceBookSharePanel.propTemplate", new[] { typeof(RewardPropTemplate) } },
        { "FaceBookSharePanel.everyDayPropRoot", new[] { typeof(UIGrid) } },
        { "FaceBookSharePanel.allDayPropRoot", new[] { typeof(UIGrid) } },
        { "RechargeVIPItemRoot.vipItemRoot", new[] { typeof(UIGrid) } },
        { "RechargeVIPItemProp.buyBtn", new[] { typeof(BoxCollider) } },
        { "RulePanelSingleRuleProp.realmNotEnoughGO", new[] { typeof(UILabel) } },
    };

    /// <summary>
    /// Children that the scripts find by name.
    /// </summary>
    static readonly Dictionary<string, string> childNames = new Dictionary<string, string>
    {
        { "RewardPropTemplate.rewardIcon", "Icon" },
        { "RewardPropTemplate.rarityBackIcon", "bg" },
        { "RewardPropTemplate.effectSprite", "Effect" },
        { "RewardPropTemplate.maskSprite", "Mask" },
        { "RewardPropTemplate.rewardName", "ActivityNameLabel" },
    };

    /// <summary>
    /// Templates hidden in the prefabs; popups are hidden too until they pop up.
    /// </summary>
    static readonly HashSet<string> hidden = new HashSet<string> { "RechargeVIPItemRoot.theRechargeVIPItemProp", "FaceBookSharePanel.propTemplate", "RewardPropTemplate.effectSprite", "RewardPropTemplate.maskSprite" };

    /// <summary>
    /// These lengths are keyed by field name alone, so a length here applies to that field on any
    /// type; any other array gets 5 elements.
    /// </summary>
    static readonly Dictionary<string, int> arrayLengths = new Dictionary<string, int>
    {
        { "shinningStars", 3 }, { "resultRankInfos", 3 }, { "resultRankInfoForDModes", 3 }, { "ruleProps", 4 }, { "generalItems", 4 },
    };

    /// <summary>
    /// Replaces the scene with a new one and awakes it, GameMain first.
    /// </summary>
    public static void Build(string channel)
    {
        Engine.Reset();
        List<GameObject> roots = new List<GameObject>();
        // UpdateRarityShinningEffect shares the GameMain object, so its extras key
        // "UpdateRarityShinningEffect.shinningEffectGO" puts a UISprite on its shinningEffectGO
        // child.
        roots.Add(Root("GameMain", typeof(GameMain), typeof(UpdateRarityShinningEffect)));
        roots.Add(Root("UIMain", typeof(UIMain)));
        // The channel receiver type is looked up by name in the game's assembly, and a missing
        // name throws. Build runs outside Main's command loop, so that ends the program.
        roots.Add(Root("LowerAPI", typeof(GameMain).Assembly.GetType(channel, true)));
        foreach (Type type in standalone)
            roots.Add(Root(type.Name, type));
        foreach (GameObject root in roots)
            root.SetActive(true);
    }

    static GameObject Root(string name, params Type[] types)
    {
        GameObject go = new GameObject(name);
        // Built inactive so that, as in Unity, no component wakes before all its fields point at
        // children.
        go.SetActive(false);
        foreach (Type type in types)
            Add(go, type);
        return go;
    }

    static Component Add(GameObject go, Type type)
    {
        Component component = go.AddComponent(type);
        // Extras are added for the type and each base below MonoBehaviour, so any panel deriving
        // from UIBasePopUpPanel gets an Animation.
        for (Type t = type; t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
            AddExtras(go, t.Name);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string key = type.Name + "." + field.Name;
            Type fieldType = field.FieldType;
            // A field of the component's own type is skipped, since building it would start the
            // same type again without end.
            if (field.IsDefined(typeof(HideInInspector)) || fieldType == type)
                continue;
            if (fieldType.IsArray && IsSceneType(fieldType.GetElementType()))
            {
                // For example, shinningStars gets three children, shinningStars0 to
                // shinningStars2.
                int length = arrayLengths.ContainsKey(field.Name) ? arrayLengths[field.Name] : 5;
                Array array = Array.CreateInstance(fieldType.GetElementType(), length);
                for (int i = 0; i < length; i++)
                    array.SetValue(Child(go, field.Name + i, fieldType.GetElementType(), key), i);
                field.SetValue(component, array);
            }
            else if (IsSceneType(fieldType))
            {
                // Without a childNames entry, the child takes the field's name.
                object value = Child(go, childNames.ContainsKey(key) ? childNames[key] : field.Name, fieldType, key);
                field.SetValue(component, value);
                if (fieldType == typeof(EquipmentStrengthenPanelDraggableEquipment))
                    Ring(go, (EquipmentStrengthenPanelDraggableEquipment)value);
            }
        }
        return component;
    }

    static bool IsSceneType(Type type)
    {
        // Transform counts too, being a Component.
        return type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
    }

    static object Child(GameObject parent, string name, Type type, string key)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        if (hidden.Contains(key) || typeof(UIBasePopUpPanel).IsAssignableFrom(type))
            child.SetActive(false);
        AddExtras(child, key);
        if (type == typeof(GameObject))
            return child;
        // A Transform field gets the child's own transform with no component added. Any other type
        // goes through Add, which builds that component's fields in turn.
        return type == typeof(Transform) ? child.transform : (object)Add(child, type);
    }

    static void AddExtras(GameObject go, string key)
    {
        if (extras.ContainsKey(key))
        {
            // An extra goes through Add too, so its own fields get children as well.
            foreach (Type extra in extras[key])
                Add(go, extra);
        }
    }

    /// <summary>
    /// The draggable and its two hidden siblings, each the left and right of the others.
    /// </summary>
    static void Ring(GameObject panel, EquipmentStrengthenPanelDraggableEquipment centre)
    {
        // centre.GetType() keeps the siblings the same runtime type as the centre. The empty key
        // matches no table entry, so they are hidden here by hand.
        EquipmentStrengthenPanelDraggableEquipment left = (EquipmentStrengthenPanelDraggableEquipment)Child(panel, "leftChangableEquipment", centre.GetType(), "");
        EquipmentStrengthenPanelDraggableEquipment right = (EquipmentStrengthenPanelDraggableEquipment)Child(panel, "rightChangableEquipment", centre.GetType(), "");
        left.gameObject.SetActive(false);
        right.gameObject.SetActive(false);
        // The links form a ring. Stepping left from centre reaches left, then right, then centre
        // again; stepping right goes the other way.
        centre.leftChangableEquipment = left;
        centre.rightChangableEquipment = right;
        left.leftChangableEquipment = right;
        left.rightChangableEquipment = centre;
        right.leftChangableEquipment = centre;
        right.rightChangableEquipment = left;
    }
}
