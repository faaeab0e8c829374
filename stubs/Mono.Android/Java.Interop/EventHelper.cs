// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// Adds and removes C# event handlers on the one implementor a listener slot holds.
using System;

namespace Java.Interop {
	public static class EventHelper {
		// Creates the implementor once and hands it to the setter, then adds the handler to it.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// Removes the handler; once the implementor has none left, the unset action gets it and it is dropped.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
