/*
 * Gives typed, read-only access to application-scoped settings. Each setting is read by name from
 * the configuration, and the attribute's default applies when the setting is absent. Default is
 * one shared, synchronized instance.
 */
using System.Configuration;

namespace ZenvaTro.OIC.CertificadosECV.Properties
{
  internal sealed class Settings : ApplicationSettingsBase
  {
    /// <summary>
    /// Synchronized wraps the instance so that reads from several threads go through a lock.
    /// </summary>
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    /// <summary>
    /// Help addresses for the general and the Bahia ECV screens.
    /// </summary>
    [ApplicationScopedSetting, DefaultSettingValue("https://ajuda.example/ecv")]
    public string Ajuda_URLZenvaTroECV => (string)this["Ajuda_URLZenvaTroECV"];

    [ApplicationScopedSetting, DefaultSettingValue("https://ajuda.example/ecv-bahia")]
    public string Ajuda_URLZenvaTroECVBahia => (string)this["Ajuda_URLZenvaTroECVBahia"];

    // Codes of the checklist group, item and condition that hold the engine and the chassi.
    [ApplicationScopedSetting, DefaultSettingValue("2")]
    public string CodigoGrupoMotor => (string)this["CodigoGrupoMotor"];

    [ApplicationScopedSetting, DefaultSettingValue("1")]
    public string CodigoItemMotor => (string)this["CodigoItemMotor"];

    /// <summary>
    /// The codes are kept as strings, so callers compare or parse them themselves.
    /// </summary>
    [ApplicationScopedSetting, DefaultSettingValue("1")]
    public string CodigoSubItemMotor => (string)this["CodigoSubItemMotor"];

    [ApplicationScopedSetting, DefaultSettingValue("1")]
    public string CodigoGrupoChassi => (string)this["CodigoGrupoChassi"];

    [ApplicationScopedSetting, DefaultSettingValue("1")]
    public string CodigoItemChassi => (string)this["CodigoItemChassi"];

    [ApplicationScopedSetting, DefaultSettingValue("1")]
    public string CodigoSubItemChassi => (string)this["CodigoSubItemChassi"];
  }
}
