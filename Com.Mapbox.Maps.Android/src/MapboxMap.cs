using System;
using Android.Runtime;
using Com.Mapbox.Maps.Extension.Observable.Eventdata;
using Com.Mapbox.Maps.Extension.Style.Types;
using Com.Mapbox.Maps.Plugins.Delegates.Listeners;

namespace Com.Mapbox.Maps
{
	public partial class MapboxMap
	{
		/// <summary>
		/// Version of GetStyle that accepts an Action callback.
		/// The actual implementation is in the generated stub.
		/// </summary>
		public void GetStyle(Action<Style> styleLoaded)
		{
			// A new wrapper is created on every call. Nothing here holds it after GetStyle
			// returns, so from then on only the Java side's reference keeps it alive.
			var listener = new OnStyleLoadedAction(styleLoaded);
			GetStyle(listener);
		}

		/// <summary>
		/// Version of LoadStyle that accepts an Action callback.
		/// </summary>
		public void LoadStyle(Extension.Style.IStyleContract.IStyleExtension styleExtension, Action<Style> styleLoaded)
		{
			// Same wrapping as GetStyle: one listener per call, not stored.
			var listener = new OnStyleLoadedAction(styleLoaded);
			LoadStyle(styleExtension, listener);
		}

		/// <summary>
		/// Version of LoadStyle that accepts Action callbacks for both success and error.
		/// </summary>
		public void LoadStyle(Extension.Style.IStyleContract.IStyleExtension styleExtension, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			// A fresh pair of wrappers per call, one for success and one for error. Neither is
			// stored or registered anywhere else here.
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyle(styleExtension, styleListener, errorListener);
		}

		/// <summary>
		/// Version of LoadStyle with transition options that accepts Action callbacks.
		/// </summary>
		public void LoadStyle(Extension.Style.IStyleContract.IStyleExtension styleExtension, TransitionOptions styleTransitionOptions, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyle(styleExtension, styleTransitionOptions, styleListener, errorListener);
		}

		#pragma warning disable CS0618 // Type or member is obsolete
		/// <summary>
		/// Version of LoadStyle(string style) that accepts an Action callback.
		/// </summary>
		public void LoadStyle(string style, Action<Style> styleLoaded)
		{
			var listener = new OnStyleLoadedAction(styleLoaded);
			LoadStyle(style, listener);
		}

		/// <summary>
		/// Version of LoadStyleUri that accepts an Action callback.
		/// </summary>
		public void LoadStyleUri(string styleUri, Action<Style> styleLoaded)
		{
			// Forwards to the obsolete single-listener LoadStyleUri.
			var listener = new OnStyleLoadedAction(styleLoaded);
			LoadStyleUri(styleUri, listener);
		}

		/// <summary>
		/// Version of LoadStyleUri that accepts Action callbacks for both success and error.
		/// </summary>
		public void LoadStyleUri(string styleUri, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyleUri(styleUri, styleListener, errorListener);
		}

		/// <summary>
		/// Version of LoadStyleUri with transition options that accepts Action callbacks.
		/// </summary>
		public void LoadStyleUri(string styleUri, TransitionOptions styleTransitionOptions, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyleUri(styleUri, styleTransitionOptions, styleListener, errorListener);
		}

		/// <summary>
		/// Version of LoadStyleJson that accepts an Action callback.
		/// </summary>
		public void LoadStyleJson(string styleJson, Action<Style> styleLoaded)
		{
			// Forwards to the obsolete single-listener LoadStyleJson.
			var listener = new OnStyleLoadedAction(styleLoaded);
			LoadStyleJson(styleJson, listener);
		}

		/// <summary>
		/// Version of LoadStyleJson that accepts Action callbacks for both success and error.
		/// </summary>
		public void LoadStyleJson(string styleJson, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyleJson(styleJson, styleListener, errorListener);
		}

		/// <summary>
		/// Version of LoadStyleJson with transition options that accepts Action callbacks.
		/// </summary>
		public void LoadStyleJson(string styleJson, TransitionOptions styleTransitionOptions, Action<Style> styleLoaded, Action<MapLoadingErrorEventData> onError)
		{
			var styleListener = new OnStyleLoadedAction(styleLoaded);
			var errorListener = new OnMapLoadErrorListenerAction(onError);
			LoadStyleJson(styleJson, styleTransitionOptions, styleListener, errorListener);
		}
		#pragma warning restore CS0618 // Type or member is obsolete
	}
}
