// Stand-in for Unity and the game: the members the module calls, and Flight.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Does nothing in this stub, unlike Unity, where Destroy removes the given object after
		/// the current frame's update.
		/// </summary>
		public static void Destroy (object o)
		{
		}
	}
}

public enum StartState
{
	Editor,
	Flying
}

public class PartModule : UnityEngine.MonoBehaviour
{
	public Part part;
	public Vessel vessel;
	public virtual void OnStart (StartState state)
	{
	}
	public virtual void OnFixedUpdate ()
	{
	}
}

public class Vessel
{
	public List<Part> parts = new ();
	public bool isCommandable = true;
}

public class Part
{
	public List<PartModule> Modules = new ();
}

public class ModuleEngines : PartModule
{
	public bool shutdown;
	public void Shutdown ()
	{
		shutdown = true;
	}
}

public class ModuleEnginesFX : ModuleEngines
{
}

public class Flight
{
	static void Main ()
	{
		Part tank = new ();
		Vessel craft = new ();
		craft.parts.Add (new Part ());
		craft.parts.Add (tank);
		ModuleEngines engine = new ();
		SensiblePumps.SensiblePumps pumps = new () { part = tank, vessel = craft };
		tank.Modules.Add (engine);
		tank.Modules.Add (pumps);
		pumps.OnStart (StartState.Flying);
		// Staging drops the probe core, the craft's first part.
		craft.parts.RemoveAt (0);
		craft.isCommandable = false;
		pumps.OnFixedUpdate ();
		System.Console.WriteLine ("Engine shut down: " + engine.shutdown);
	}
}
