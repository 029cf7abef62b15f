// Stand-in for Gum's data types: states, state categories and variables, and the state arithmetic relative tweens use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gum.DataTypes.Variables
{
    public class VariableSave
    {
        public bool SetsValue { get; set; }

        /// <summary>The Gum variable name: "Width", "X Units", or "ChildName.Red" for a child's variable.</summary>
        public string Name { get; set; }

        public string Type { get; set; }

        public object Value { get; set; }

        public VariableSave Clone()
        {
            return (VariableSave)MemberwiseClone();
        }
    }

    public class StateSave
    {
        public string Name { get; set; }

        public List<VariableSave> Variables { get; set; } = new List<VariableSave>();

        public StateSave Clone()
        {
            return new StateSave { Name = Name, Variables = Variables.Select(item => item.Clone()).ToList() };
        }
    }

    public class StateSaveCategory
    {
        public string Name { get; set; }

        public List<StateSave> States { get; set; } = new List<StateSave>();
    }

    public static class StateSaveExtensionMethods
    {
        /// <summary>Subtracts the other state's number from each number of this state that both set.</summary>
        public static void SubtractFromThis(this StateSave state, StateSave other)
        {
            Combine(state, other, -1);
        }

        /// <summary>Adds the other state's number to each number of this state that both set.</summary>
        public static void AddIntoThis(this StateSave state, StateSave other)
        {
            Combine(state, other, 1);
        }

        static void Combine(StateSave state, StateSave other, int sign)
        {
            foreach (var variable in state.Variables)
            {
                var otherVariable = other.Variables.FirstOrDefault(item => item.Name == variable.Name);
                if (otherVariable != null && IsNumber(variable.Value) && IsNumber(otherVariable.Value))
                {
                    var sum = Convert.ToDouble(variable.Value) + sign * Convert.ToDouble(otherVariable.Value);
                    variable.Value = Convert.ChangeType(sum, variable.Value.GetType());
                }
            }
        }

        internal static bool IsNumber(object value)
        {
            return value is int || value is float || value is double;
        }
    }
}
