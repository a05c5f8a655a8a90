/*
 * Routes named events to listeners through one static table of UnityEvents keyed by event name.
 * Initialize must run before StartListening or TriggerEvent, because both read the table without
 * checking the flag. StopListening alone returns early when uninitialized. Payloads derive from
 * EventParams, so a listener casts to the subclass its sender uses.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using AssemblyCSharp;

public class EventManager
{
	public const string GAME_START = "GAME_START";
    public const string ON_CHANGE_THEME = "ON_CHANGE_THEME";

	private static Dictionary<string, ParameterizedEvent> eventDictionary = null;
	
	private static bool _initialized = false;
	
	public class EventParams {}
	
	public class NativeMessageEventParams : EventParams
	{
		public string message;
		
		public NativeMessageEventParams(string m)
		{
			message = m;
		}
	}
	
	public static void Initialize()
	{
		// Repeated calls keep the existing table and its listeners.
		if(!_initialized)
		{
			_initialized = true;			
			eventDictionary = new Dictionary<string, ParameterizedEvent>();
		}
	}
	
	public class ParameterizedEvent : UnityEvent<EventParams> { }
	
	
	public static void StartListening(string eventName, UnityAction<EventParams> listener)
	{
		ParameterizedEvent thisEvent = null;
		if (eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.AddListener(listener);
		}
		else
		{
			// The first listener for a name creates that name's event.
			thisEvent = new ParameterizedEvent();
			thisEvent.AddListener(listener);
			eventDictionary.Add(eventName, thisEvent);
		}
	}
	
	public static void StopListening(string eventName, UnityAction<EventParams> listener)
	{
		if (!_initialized) return;
		
		ParameterizedEvent thisEvent = null;
		if (eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.RemoveListener(listener);
		}
	}
	
	public static void TriggerEvent(string eventName, EventParams param)
	{
		ParameterizedEvent thisEvent = null;
		// A name with no listener registered is ignored without error.
		if (eventDictionary.TryGetValue(eventName, out thisEvent))
		{
			thisEvent.Invoke(param);
		}
		
		
	}
}
