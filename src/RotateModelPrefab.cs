/*
 * Passes only the horizontal drag distance to the loading manager: to RotateImperiusModel when
 * rotateImpruis is set, otherwise to RotateModel.
 */
using UnityEngine;

public class RotateModelPrefab : MonoBehaviour
{
    public bool rotateImpruis;// 是否是旋转添加
    //鼠标拖拽模型旋转事件
    public void OnDrag(Vector2 delta)
    {
        if (rotateImpruis)
        {
            LoadingManager.Instance.RotateImperiusModel(delta.x);//旋转皇室
        }
        else
        {
            LoadingManager.Instance.RotateModel(delta.x);
        }
    }
}
