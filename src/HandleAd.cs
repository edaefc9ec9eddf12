/*
 * JSON shape for the download, whose entries sit under the key a.
 */
using UnityEngine;

[System.Serializable]
public class HandleAd {
	public AdData[] a;
}
