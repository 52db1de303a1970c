/*
 * Runs the plugin's private Awake, then builds a magazine from a capacity and round-type name
 * given as arguments, runs its Awake and prints the loading pattern's round classes.
 */
#:project ../src/InfernalScorpions.csproj
using System.Reflection;
using EvroNix.InfernalScorpionsPrototype;
using InfernalScorpions;

typeof(InfernalScorpionsPrototypePlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new InfernalScorpionsPrototypePlugin(), null);
var magazine = new ScorpionMagazine { m_capacity = int.Parse(args[0]), RoundType = Enum.Parse<FistVR.FireArmRoundType>(args[1]) };
magazine.Awake();
Console.WriteLine(string.Join(" ", magazine.DefaultLoadingPattern.Classes));
