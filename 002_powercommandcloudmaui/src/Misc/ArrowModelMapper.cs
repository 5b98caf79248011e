/*
 * Turns a raw reading's field name and string value into a display label and display text.
 * MapToArrowModel looks the name up in a fixed table and hands known names to MapValue. MapValue
 * adds units, turns "1" flags into words, or returns N/A when the value is empty.
 */
using System.Collections.Generic;

namespace powercommandcloud_maui.Misc
{
	public static class ArrowModelMapper
	{
		
		public static (string Name, string Value) MapToArrowModel(string name, string value)
		{
			// Rebuilt on every call. Keys are case-sensitive, so "loadstatus" and
			// "Softwareversion" match only with that exact casing, and a null name makes
			// TryGetValue throw.
			var displayNameMap = new Dictionary<string, string>
			{
				{ "faultType", "Fault Type" },
				{ "isRemoteEnabled", "Is Remote Enabled" },
				{ "isRunning", "Is Running" },
				{ "engineRuntime", "Engine Runtime" },
				{ "isStandbyEnabled", "Is StandBy Enabled" },
				{ "powerSource", "Power Source" },
				{ "isExercising","Is Exercising"},
				{ "loadstatus","Load Status" },
				{ "gensetPercentLoad","Generator Percentage Load" },
				{ "gensetStatus","Status" },
				{ "averageEngineSpeed","Engine Average Speed" },
				{ "frequencyOP","Generator Frequency" },
				{ "batteryVoltage","Battery Voltage" },
				{ "utilityAvailable","Utility Available" },
				{ "gensetVoltage","Generator Voltage" },
				{ "Softwareversion","Software Version" }
			};

			
			// Check if the arrow name exists in the dictionary
			if (displayNameMap.TryGetValue(name, out string displayName))
			{
				var value1 = MapValue(name, value);
				return (displayName, value1); // Return mapped name and value
			}

			// If not found, return null (invalid)
			return (null, null);
		}

		private static string MapValue(string name, string value)
		{
			// Applies to every known name, so an empty battery voltage shows "N/A" and not " V".
			if (string.IsNullOrEmpty(value)) return "N/A";
            switch (name)
            {
                // For example, "12.6" for batteryVoltage becomes "12.6 V". Names with no case
                // here, such as faultType or powerSource, are returned unchanged.
                case "engineRuntime":
					value =value+ " hrs";
                    break;
                case "gensetPercentLoad":
					value = value+ " %";
					break;
				case "averageEngineSpeed":
					value = value+ " rpm";
					break;
				case "frequencyOP":
					value = value+ " Hz";
					break;
				case "batteryVoltage":
					value = value+ " V";
					break;
				case "gensetVoltage":
					value = value + " V";
					break;
				case "gensetStatus":
					// Only "1" means Stopped; any other value, including "0", displays as Running.
					value = value == "1" ? "Stopped" : "Running";
					break;
				// Each flag shows Yes for exactly "1" and No for anything else.
				case "isRemoteEnabled":
					value = value == "1" ? "Yes" : "No";
					break;
				case "isRunning":
					value = value == "1" ? "Yes" : "No";
					break;
				case "isStandbyEnabled":
					value = value == "1" ? "Yes" : "No";
					break;
				case "isExercising":
					value = value == "1" ? "Yes" : "No";
					break;
           
            }
            return value;
		}

	

	}
}
