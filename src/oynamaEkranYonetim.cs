/*
 * Holds the single isFinish flag that Program prints after each input line.
 */
using UnityEngine;

public class oynamaEkranYonetim : MonoBehaviour
{
	public bool isFinish;
}
