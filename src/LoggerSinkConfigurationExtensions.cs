using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
  /// <summary>
  /// Serilog extension that routes log events into the iiko Front log through IikoSink.
  /// </summary>
  public static class LoggerSinkConfigurationExtensions
  {
    /// <summary>
    /// Пишет логи через PluginContext.Log
    /// </summary>
    /// <param name="loggerConfiguration">Конфигурация логгера.</param>
    /// <param name="formatProvider">Provides culture-specific formatting information, or null.</param>
    /// <returns>Logger configuration, allowing configuration to continue.</returns>
    public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
    {
      // The format provider is handed to the sink, which uses it when rendering each message; null
      // leaves rendering to Serilog's default formatting.
      return loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
  }
}
