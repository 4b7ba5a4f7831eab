/*
 * Declares a handler delegate that takes an untyped payload, and two negative integer event codes.
 */
using UnityEngine;

namespace IxneTia.Event
{
	public delegate void OnEvent(object eventData);

	public static class CommonEvents
	{
		public const int NEW_SESSION = -3;

		public const int FRESH_GRID_DOWNLOAD = -20;
	}
}
