/*
 * Sets a layer on a GameObject and all its descendants, inactive ones included. Overloads take
 * either a layer name or a layer number, and either an object or a transform.
 */
using UnityEngine;

public static class UnityObjectTool {
    public static void SetLayerDeepth(GameObject obj,string layerName) {
        SetLayerDeepth(obj.transform,layerName);
    }

    public static void SetLayerDeepth(GameObject obj,int layerCode) {
        SetLayerDeepth(obj.transform,layerCode);
    }

    public static void SetLayerDeepth(Transform trans,string layerName) {
        int layerCode = LayerMask.NameToLayer(layerName);
        SetLayerDeepth(trans, layerCode);
    }

    public static void SetLayerDeepth(Transform trans,int layerCode) {
        // The result includes trans itself, so the root object gets the layer too.
        Transform[] children = trans.GetComponentsInChildren<Transform>(true);
        foreach(Transform child in children) {
            child.gameObject.layer = layerCode;
        }
    }
}
