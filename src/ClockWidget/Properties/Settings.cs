/*
 * Registers a save handler that, on Mono only, reassigns every settings property to its own value
 * right before saving.
 */
namespace ClockWidget.Properties
{
    /// <summary>
    /// Monoでは、保存時にそのセッションで読み書きしていない設定が空の値で書き込まれ、次回の読み込みで
    /// 色などが失われる。保存の直前に全設定をいったん読み書きしておくことで、値をそのまま保存させる。
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                // Type.GetType gives null outside Mono, so other runtimes save unchanged.
                if (System.Type.GetType("Mono.Runtime") == null)
                {
                    return;
                }
                foreach (System.Configuration.SettingsProperty property in Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
