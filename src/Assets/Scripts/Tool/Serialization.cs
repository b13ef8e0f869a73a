/*
 * Wrappers that let Unity's serializer, JsonUtility included, store a List, a Dictionary or a
 * BitArray, using ISerializationCallbackReceiver hooks to convert to serializable fields before
 * saving and back after loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using UnityEngine;

[Serializable]
public class Serialization<T>{
    [SerializeField]
    List<T> target;

    public Serialization(List<T> target){
        this.target = target;
    }

    public List<T> ToList(){
        return target;
    }
}


[Serializable]
public class Serialization<TKey,TValue> : ISerializationCallbackReceiver{
    [SerializeField]
    public List<TKey> keys;
    [SerializeField]
    public List<TValue> values;
    private Dictionary<TKey, TValue> target;

    public Serialization(Dictionary<TKey,TValue> target) {
        Debug.LogError("@@@@@@@@@@@@ Serialization()");
        this.target = target;
        OnBeforeSerialize();
    }

    public Dictionary<TKey, TValue> ToDictionary() {
        return target;
    }

    public void OnBeforeSerialize() {
        Debug.LogError("@@@@@@@@@@@@ OnBeforeSerialize()");
        // Keys and Values of one Dictionary enumerate in matching order, so keys[i] pairs with
        // values[i]; the constructor calls this to fill both at once.
        keys = new List<TKey>(target.Keys);
        values = new List<TValue>(target.Values);
    }

    public void OnAfterDeserialize() {
        Debug.LogError("@@@@@@@@@@@@ OnAfterDeserialize()");
        // Entries past the shorter list are dropped, and a repeated key makes Dictionary.Add
        // throw.
        var count = Math.Min(keys.Count, values.Count);
        target = new Dictionary<TKey, TValue>(count);
        for (var i = 0; i < count; ++i) {
            target.Add(keys[i], values[i]);
        }
    }
}

[Serializable]
public class SerializationBitArray : ISerializationCallbackReceiver{
    [SerializeField]
    string flags;
    BitArray target;

    public SerializationBitArray(BitArray target) {
        this.target = target;
    }

    public BitArray ToBitArray() {
        return target;
    }

    public void OnBeforeSerialize() {
        StringBuilder str = new StringBuilder(target.Length);
        for (int i = 0; i < target.Length; i++) {
            // Inserting at the front puts bit 0 last: bits [true, false, false] give "001".
            str.Insert(0, target[i] ? '1' : '0');
        }
        flags = str.ToString();
    }

    public void OnAfterDeserialize() {
        target = new BitArray(flags.Length);
        for (int i = 0; i < flags.Length; i++) {
            // This reverses that mapping: "001" sets index 0 true and indices 1 and 2 false; any
            // character but '1' reads as false.
            target.Set(flags.Length - i - 1, flags[i] == '1');
        }
    }
}
