/*
 * Routes named events from publishers to subscribers without either side holding a reference to
 * the other. Each payload shape has its own static dictionary that maps an event name to the list
 * of handlers registered for it. A RegisterEventHandler overload appends to that list, and the
 * TriggerEvent overload with matching arguments calls the list in registration order. The
 * compile-time delegate or argument types decide which dictionary is used, so one name registered
 * with two handler types forms two separate channels. Triggering a name with no handlers does
 * nothing, and Clear drops every registration at once.
 */
using System.Collections.Generic;
using UnityEngine;

public static class EventController
{
    /// <summary>
    /// Public, so any code can read or change the registrations directly. The keys are the strings
    /// declared in EventName.
    /// </summary>
    public static Dictionary<string,List<NormalEventHandler>> _normalEventDic = new Dictionary<string,List<NormalEventHandler>>();
    public static Dictionary<string,List<OnVector2Handler>> _vector2EventDic = new Dictionary<string,List<OnVector2Handler>>();
    public static Dictionary<string,List<OnFloatHandler>> _floatEventDic = new Dictionary<string,List<OnFloatHandler>>();
    public static Dictionary<string,List<OnIntHandler>> _intEventDic = new Dictionary<string,List<OnIntHandler>>();
    public static Dictionary<string,List<OnMapTileResHandler>> _resEventDic = new Dictionary<string,List<OnMapTileResHandler>>();
    public static Dictionary<string,List<OnMapTileCallBack>> _tileEventDic = new Dictionary<string,List<OnMapTileCallBack>>();
    public static Dictionary<string,List<OnAIPersonCallBack>> _personsEventDic = new Dictionary<string,List<OnAIPersonCallBack>>();
    public static Dictionary<string,List<OnPlayerCallBack>> _playerEventDic = new Dictionary<string,List<OnPlayerCallBack>>();

    #region 注册
    /// <summary>
    /// There is no duplicate check, so registering the same delegate twice makes it run twice per
    /// trigger. The first registration for a name creates its list.
    /// </summary>
    public static void RegisterEventHandler(string eventName,NormalEventHandler handler)
    {
        if(_normalEventDic.ContainsKey(eventName))
            {
                _normalEventDic[eventName].Add(handler);

            }else{
                List<NormalEventHandler> _handlerList = new List<NormalEventHandler>();
                _handlerList.Add(handler);
                _normalEventDic.Add(eventName,_handlerList);
            }
    }

    public static void RegisterEventHandler(string eventName,OnVector2Handler vector2Handler)
    {
        if(_vector2EventDic.ContainsKey(eventName))
        {
            _vector2EventDic[eventName].Add(vector2Handler);

        }else{
            List<OnVector2Handler> _handlerList = new List<OnVector2Handler>();
            _handlerList.Add(vector2Handler);
            _vector2EventDic.Add(eventName,_handlerList);
        }
    }

    public static void RegisterEventHandler(string eventName,OnFloatHandler floatHandler)
    {
        if(_floatEventDic.ContainsKey(eventName))
        {
            _floatEventDic[eventName].Add(floatHandler);

        }else{
            List<OnFloatHandler> _handlerList = new List<OnFloatHandler>();
            _handlerList.Add(floatHandler);
            _floatEventDic.Add(eventName,_handlerList);
        }
    }

    public static void RegisterEventHandler(string eventName, OnIntHandler intHandler)
    {

    }

      public static void RegisterEventHandler(string eventName,OnMapTileResHandler onMapTileResHandler)
    {
        if(_resEventDic.ContainsKey(eventName))
        {
            _resEventDic[eventName].Add(onMapTileResHandler);

        }else{
            List<OnMapTileResHandler> _handlerList = new List<OnMapTileResHandler>();
            _handlerList.Add(onMapTileResHandler);
            _resEventDic.Add(eventName,_handlerList);
        }
    }

    public static void RegisterEventHandler(string eventName,OnMapTileCallBack mapTileCallBack)
    {
        if(_tileEventDic.ContainsKey(eventName))
        {
            _tileEventDic[eventName].Add(mapTileCallBack);

        }else{
            List<OnMapTileCallBack> _handlerList = new List<OnMapTileCallBack>();
            _handlerList.Add(mapTileCallBack);
            _tileEventDic.Add(eventName,_handlerList);
        }
    }

    public static void RegisterEventHandler(string eventName,OnAIPersonCallBack onAIPersonCallBack)
    {
        if(_personsEventDic.ContainsKey(eventName))
        {
            _personsEventDic[eventName].Add(onAIPersonCallBack);

        }else{
            List<OnAIPersonCallBack> _handlerList = new List<OnAIPersonCallBack>();
            _handlerList.Add(onAIPersonCallBack);
            _personsEventDic.Add(eventName,_handlerList);
        }
    }

    public static void RegisterEventHandler(string eventName,OnPlayerCallBack onPlayerCallBack)
    {
        if(_playerEventDic.ContainsKey(eventName))
        {
            _playerEventDic[eventName].Add(onPlayerCallBack);

        }else{
            List<OnPlayerCallBack> _handlerList = new List<OnPlayerCallBack>();
            _handlerList.Add(onPlayerCallBack);
            _playerEventDic.Add(eventName,_handlerList);
        }
    }
    #endregion

    #region  提示
    /// <summary>
    /// Extension method on BasePopView. It builds a TipLayer for the view, sets its text, then
    /// passes the optional confirm and cancel handlers, which default to null.
    /// </summary>
    public static void ShowTipMessage(this BasePopView view,string tip,NormalEventHandler confirmHandler = null,NormalEventHandler cancelHandler = null)
    {
        TipLayer layerTips = new TipLayer(view);
        layerTips.SetTip(tip);
        layerTips.SetHandler(confirmHandler,cancelHandler);
    }
    #endregion
    #region  触发
    /// <summary>
    /// Handlers run synchronously in registration order. If a handler registers another handler for
    /// the same event, the list changes under the foreach and List enumeration throws
    /// InvalidOperationException. An exception thrown by a handler also skips the handlers after
    /// it.
    /// </summary>
    public static void TriggerEvent(string eventName)
    {
        if(_normalEventDic.ContainsKey(eventName))
        {
            
                foreach(NormalEventHandler handler in _normalEventDic[eventName])
                {
                    
                    handler();
                }
                
        }      

    }

    /// <summary>
    /// Each handler receives the same Vector2 value. An event name registered only in another
    /// channel is ignored here.
    /// </summary>
    public static void TriggerEvent(string eventName,Vector2 vector)
    {
        if(_vector2EventDic.ContainsKey(eventName))
        {
            
                foreach(OnVector2Handler handler in _vector2EventDic[eventName])
                {
                    
                    handler(vector);
                }
            
        }
    }
   
   /// <summary>
   /// Chosen for a float argument. An int argument such as TriggerEvent(name, 3) binds to the int
   /// overload instead, so it never reaches float handlers.
   /// </summary>
   public static void TriggerEvent(string eventName,float data)
    {
        if(_floatEventDic.ContainsKey(eventName))
        {
            
                foreach(OnFloatHandler handler in _floatEventDic[eventName])
                {
                    
                    handler(data);
                }
            
        }
    }

    public static void TriggerEvent(string eventName, int data)
    {
        if(_intEventDic.ContainsKey(eventName))
        {
            
                foreach(OnIntHandler handler in _intEventDic[eventName])
                {
                    
                    handler(data);
                }
            
        }
    }
    /// <summary>
    /// Both arguments go to every handler unchanged, including null values.
    /// </summary>
    public static void TriggerEvent(string eventName,Res res,MapTile mapTile)
    {
       if(_resEventDic.ContainsKey(eventName))
        {
            
                foreach(OnMapTileResHandler handler in _resEventDic[eventName])
                {
                    
                    handler(res,mapTile);
                }
            
        }
    }
      public static void TriggerEvent(string eventName,MapTile mapTile)
    {
       if(_tileEventDic.ContainsKey(eventName))
        {
            
                foreach(OnMapTileCallBack handler in _tileEventDic[eventName])
                {
                    
                    handler(mapTile);
                }
            
        }
    }

    /// <summary>
    /// Same pattern as the other triggers: a name with no AIPerson handlers does nothing.
    /// </summary>
    public static void TriggerEvent(string eventName,AIPerson person)
    {
       if(_personsEventDic.ContainsKey(eventName))
        {
            
                foreach(OnAIPersonCallBack handler in _personsEventDic[eventName])
                {
                    
                    handler(person);
                }
            
        }
    }

     public static void TriggerEvent(string eventName,Player player)
    {
       if(_playerEventDic.ContainsKey(eventName))
        {
            
                foreach(OnPlayerCallBack handler in _playerEventDic[eventName])
                {
                    
                    handler(player);
                }
            
        }
    }
    #endregion
    /// <summary>
    /// Empties every channel, including the int one. Handlers registered earlier are not called
    /// again until they are registered again.
    /// </summary>
    public static void Clear()
    {
        _normalEventDic.Clear();
        _vector2EventDic.Clear();
        _floatEventDic.Clear();
        _intEventDic.Clear();
        _resEventDic.Clear();
        _tileEventDic.Clear();
        _personsEventDic.Clear();
        _playerEventDic.Clear();
    }
}
