using UnityEngine;

/// <summary>
/// Loads the models that the UI shows and turns them as the player drags.
/// </summary>
public class LoadingManager
{
    static LoadingManager instance;

    public static LoadingManager Instance
    {
        get
        {
            if (instance == null)
                instance = new LoadingManager();
            return instance;
        }
    }

    /// <summary>
    /// The first-charge reward models, shown in turn.
    /// </summary>
    static readonly string[] firstChargeModelNames = { "model__firstcharge__FirstChargeModel1.prefab", "model__firstcharge__FirstChargeModel2.prefab" };
    int firstChargeModelIndex;

    public GameObject firstChargeModel;
    public GameObject imperiusModel;

    public void CreateModelForFirstCharge()
    {
        DestroyModelForFirstCharge();
        firstChargeModel = ResourceMgr.Instance.GetGameObject(firstChargeModelNames[firstChargeModelIndex]);
        // Dragging on the model turns it.
        firstChargeModel.AddComponent<RotateModelPrefab>();
    }

    public void ChangeFirstChargeModel()
    {
        firstChargeModelIndex = (firstChargeModelIndex + 1) % firstChargeModelNames.Length;
        CreateModelForFirstCharge();
    }

    public void DestroyModelForFirstCharge()
    {
        if (firstChargeModel != null)
            Object.Destroy(firstChargeModel);
        firstChargeModel = null;
    }

    public void RotateModel(float delta)
    {
        Rotate(firstChargeModel, delta);
    }

    public void RotateImperiusModel(float delta)
    {
        Rotate(imperiusModel, delta);
    }

    /// <summary>
    /// Turns about the vertical axis, one degree per unit of drag.
    /// </summary>
    static void Rotate(GameObject model, float delta)
    {
        if (model != null)
            model.transform.localRotation = Quaternion.Euler(0f, -delta, 0f) * model.transform.localRotation;
    }
}
