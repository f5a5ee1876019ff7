namespace EvviTra.Properties {
    using System.ComponentModel;
    using System.Configuration;

    // This class allows you to handle specific events on the settings class.
    internal sealed partial class Settings {

        // Mono writes a setting that was never set (still at its default, or not read yet) as an
        // empty value; setting each value to itself makes it write the value.
        public override void Save() {
            foreach (SettingsPropertyValue value in this.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }

        // Sets every user setting back to its default and saves, without the reload Mono gets wrong.
        // The database connection string stays: the database chosen at setup is not a preference.
        public new void Reset() {
            foreach (SettingsProperty property in this.Properties) {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null && property.Name != "evviTraConnectionString")
                    this[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            }
            this.Save();
        }
    }
}
