/*
 * Describes one enemy kind as a mutable record of its name, hit points, movement speed, mass,
 * flying flag and one resistance per damage kind, and pairs it with string constants for the
 * fifteen enemy names. OrderedList repeats those names as literals, grouped by animal and numbered
 * one to three. The list does not reference the constants, so the two must be kept in step by
 * hand.
 */
using System.Collections.Generic;

namespace AbbatoirIntergrade.DataTypes
{
    public class Enemy_Attributes
    {
        public string EnemyName;
        public float Health;
        public float Speed;
        public float PiercingResist;
        public float BombardResist;
        public float ChemicalResist;
        public float FrostResist;
        public float FireResist;
        public float ElectricResist;
        public float Mass;
        public bool IsFlying;

        public const string Chicken1 = "Chicken1";
        public const string Chicken2 = "Chicken2";
        public const string Chicken3 = "Chicken3";
        public const string Cow1 = "Cow1";
        public const string Cow2 = "Cow2";
        public const string Cow3 = "Cow3";
        public const string Pig1 = "Pig1";
        public const string Pig2 = "Pig2";
        public const string Pig3 = "Pig3";
        public const string Rabbit1 = "Rabbit1";
        public const string Rabbit2 = "Rabbit2";
        public const string Rabbit3 = "Rabbit3";
        public const string Sheep1 = "Sheep1";
        public const string Sheep2 = "Sheep2";
        public const string Sheep3 = "Sheep3";

        /// <summary>
        /// Static and mutable, so any caller that adds or removes entries changes the order every
        /// other reader sees.
        /// </summary>
        public static List<string> OrderedList = new List<string>
        {
            "Chicken1",
            "Chicken2",
            "Chicken3",
            "Cow1",
            "Cow2",
            "Cow3",
            "Pig1",
            "Pig2",
            "Pig3",
            "Rabbit1",
            "Rabbit2",
            "Rabbit3",
            "Sheep1",
            "Sheep2",
            "Sheep3",


        };

    }
}
