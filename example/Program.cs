/*
 * Sets Application and the Levels child count from the arguments before adding UnlockAll, whose
 * Awake runs inside AddComponent, then prints each level's stars and DataAd's state after Load.
 */
using UnityEngine;

Application.bundleIdentifier = args[0];
Application.platform = args[1] == "Android" ? RuntimePlatform.Android : RuntimePlatform.IPhonePlayer;
int count = int.Parse(args[2]);
new GameObject("Levels").transform.childCount = count;
new GameObject().AddComponent<UnlockAll>();
// Level 7 reads key Level.007.StarsCount; a missing key prints 0.
for (int num = 1; num <= count; num++)
	System.Console.WriteLine($"Level {num}: {PlayerPrefs.GetInt($"Level.{num:000}.StarsCount")} stars");
DataAd ad = DataAd.Instance;
ad.Load();
System.Console.WriteLine($"loaded {ad.loadDone}, ad {ad.fulAd}, odds {ad.rando}%, show now: {ad.CheckRandom()}");
