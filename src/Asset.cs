using UnityEngine;


/// <summary>
/// Serializable lets Unity's serializer read and write the public fields.
/// </summary>
[System.Serializable]
internal class PlayerCoinData
{
    public int coinData;

}
[System.Serializable]
internal class PlayerLevelTime
{
	/// <summary>
	/// This class does not fix or check the array's length.
	/// </summary>
	public float[] leveltime;

}
