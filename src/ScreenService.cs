/*
 * Empty singleton that adds no members beyond what Singleton<ScreenService> supplies.
 */
using UnityEngine;

public class ScreenService : Singleton<ScreenService>
{
}
