/*
 * Holds the bike's crashed, restart, AI and speed values as public fields.
 */
using UnityEngine;

public class MBike : MonoBehaviour
{
	public bool crashed;
	public bool restartBike;
	public bool ai;
	public float bikeSpeed;
}
