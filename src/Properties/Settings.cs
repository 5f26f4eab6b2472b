using System.Configuration;

namespace Giv.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono saves a setting that still holds its default, never assigned, as an empty value,
        /// which reads back as an empty colour or size. Assigning each value to itself before a
        /// save has it written in full; on .NET it changes nothing.
        /// </summary>
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
