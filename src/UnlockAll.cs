/*
 * On awake, saves three stars in PlayerPrefs for levels 1 up to one below the Levels child count.
 */
using UnityEngine;
public class UnlockAll : MonoBehaviour {
	void Awake() {
		for (int num = 1; num < GameObject.Find("Levels").transform.childCount; num++)
		{
			PlayerPrefs.SetInt(GetLevelKey(num),3);
		}
	}
	string GetLevelKey(int number)
	{
		// Pads to three digits, so 7 gives Level.007.StarsCount.
		return string.Format("Level.{0:000}.StarsCount",number);
	}
}
