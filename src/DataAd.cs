/*
 * Fetches a JSON list of per-app ad settings when Load is called, and keeps the entry whose
 * identifier matches this app's bundle identifier. The settings live on a singleton that is
 * created on first access and survives scene loads. CheckRandom then uses the stored percentage to
 * decide.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class DataAd : MonoBehaviour {

	[HideInInspector]
	public bool loadDone;
	[HideInInspector]
	public int rando;
	[HideInInspector]
	public string fulAd;


	public bool CheckRandom() {
		// With rando 30, draws 0 to 29 pass, about 30% of calls; 0 or less never passes.
		return Random.Range (0, 100) < rando;
	}

	private static DataAd instance;
	public static DataAd Instance{
		get{ 
			if (instance == null) {
				GameObject go = new GameObject ();
				instance = go.AddComponent<DataAd> ();
				DontDestroyOnLoad (go);
			}
			return instance;
		}
	}


	public void Load()
	{
		StartCoroutine (GetText ());
	}
	IEnumerator GetText()
	{
		string tt = "htt";
		string dp = "ps://ads.con";
		string rk = "fig.example/datafull.json";
		using (UnityWebRequest www = UnityWebRequest.Get (tt+dp+rk)) {
			yield return www.Send ();
			if (www.isError) {
				Debug.Log (www.error);
			} else {
				HandleAd t = JsonUtility.FromJson<HandleAd> (www.downloadHandler.text);
				for (int i = 0; i < t.a.Length; i++) {
					// If several entries match, the later ones overwrite the earlier values.
					if (Application.bundleIdentifier == t.a [i].i) {
						loadDone = true;
						rando = int.Parse (t.a [i].r);
						if (Application.platform == RuntimePlatform.Android) {
							fulAd = t.a [i].fa;
						}else if(Application.platform == RuntimePlatform.IPhonePlayer){
							fulAd = t.a [i].fi;
						}
					}
				}

			}
		}
	}
}
