/*
 * Plain record of one level's name, index, lock, stars and best time.
 */
using System;
using UnityEngine;

public class Level
{
	public float BestTime;
	public int Index;
	public bool Lock;
	public string Name;
	public int Star;
}
