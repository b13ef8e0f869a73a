/*
 * Generic lazy singleton holder: GetInstance creates one T with its parameterless constructor on
 * first use, then keeps returning it.
 */
using System;

public class SingleController<T> where T : new() {
    public static T _instance;

    public SingleController() {
    }

    public static void Init() {
        if(_instance == null) {
            _instance = Activator.CreateInstance<T>();
        }
    }

    public static T GetInstance() {
        if(_instance == null) {
            Init();
        }
        return _instance;
    }
}
