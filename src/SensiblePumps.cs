/*
 * Watches for the first change in the vessel's part count after launch, then shuts down the engine
 * modules on this part if the vessel can no longer be commanded.
 */
using System;
using UnityEngine;

namespace SensiblePumps
{
	public class SensiblePumps : PartModule
	{
		bool isSensible;
		int numberOfParts;

		public override void OnStart (StartState state)
		{
			if (state != StartState.Editor) {
				numberOfParts = vessel.parts.Count;
			}
		}

		public override void OnFixedUpdate ()
		{
			if (isSensible && numberOfParts != vessel.parts.Count) {
				numberOfParts = vessel.parts.Count;
				if (!vessel.isCommandable) {
					foreach (PartModule item in part.Modules) {
						ModuleEngines mE = item as ModuleEngines;
						ModuleEnginesFX mEFX = item as ModuleEnginesFX;

						if (mE != null) {
							mE.Shutdown ();
						}
						if (mEFX != null) {
							mEFX.Shutdown ();
						}
					}
				}
				// Removes this module after the first count change, so the check runs only once.
				Destroy (this);
			}
		}

		public SensiblePumps ()
		{
			isSensible = true;
		}
	}
}
