// Stand-in for the JVM's java.lang and java.util classes that the binding reaches.
using System;
using System.Collections.Generic;
using System.Linq;

namespace JavaSide.java.lang
{
	public class Object
	{
		public IntPtr Handle;
		/// <summary>The managed subclass this Java object was made for, or null.</summary>
		public Type? ManagedType;
		/// <summary>The managed peer that wraps this Java object, once one does.</summary>
		public object? Peer;

		public Object ()
		{
			if (Handle == IntPtr.Zero)
				Handle = Vm.Register (this);
		}
	}

	public class String : Object
	{
		public readonly string value;

		public String (string value) { this.value = value; }

		public override bool Equals (object? o) => o is String s && s.value == value;

		public override int GetHashCode () => value.GetHashCode ();
	}

	public class Class : Object
	{
		public readonly Type type;

		public Class (Type type) { this.type = type; }
	}
}

namespace JavaSide.java.util
{
	public interface List { }

	public class ArrayList : lang.Object, List
	{
		public readonly List<lang.Object?> items;

		public ArrayList () { items = new (); }

		public ArrayList (IEnumerable<lang.Object?> items) { this.items = items.ToList (); }
	}

	public class HashMap : lang.Object
	{
		public readonly Dictionary<lang.Object, lang.Object?> entries = new ();

		public lang.Object? put (lang.Object key, lang.Object? value)
		{
			entries.Remove (key, out var old);
			entries [key] = value;
			return old;
		}

		public lang.Object? remove (lang.Object key) => entries.Remove (key, out var old) ? old : null;
	}

	public interface Observer
	{
		void update (Observable o, lang.Object? arg);
	}

	public class Observable : lang.Object
	{
		readonly List<Observer> observers = new ();
		bool changed;

		public void addObserver (Observer o)
		{
			// A null observer is stored here, whereas java.util.Observable throws
			// NullPointerException for one.
			if (!observers.Contains (o))
				observers.Add (o);
		}

		public void deleteObserver (Observer o) => observers.Remove (o);

		protected void setChanged () => changed = true;

		public void notifyObservers () => notifyObservers (null);

		public void notifyObservers (lang.Object? arg)
		{
			if (!changed)
				return;
			changed = false;
			// Observers run in the order they were added, unlike java.util.Observable, which
			// notifies the most recently added first.
			foreach (var o in observers.ToArray ())
				Vm.Call ((lang.Object) o, "update", "(Ljava/util/Observable;Ljava/lang/Object;)V", this, arg);
		}
	}
}
