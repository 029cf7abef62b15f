/*
 * Sets the Visible flag of every Chicken1Enemy in a list to one value.
 */
using System;
using FlatRedBall;
using FlatRedBall.Screens;
using FlatRedBall.Math;
namespace AbbatoirIntergrade.Entities.Enemies
{
	public static class Chicken1EnemyExtensionMethods
	{
		public static void SetVisible (this PositionedObjectList<Chicken1Enemy> list, bool value)
		{
			// Count is read once before looping; an empty list changes nothing.
			for (int count = list.Count, i = 0; i < count; i++)
			{
				list[i].Visible = value;
			}
		}
	}
}
