using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
  public class IikoSink : ILogEventSink
  {
    private readonly IFormatProvider _formatProvider;

    public IikoSink(IFormatProvider formatProvider)
    {
      _formatProvider = formatProvider;
    }

    public void Emit(LogEvent logEvent)
    {
      // The message is rendered here with property values filled in; structured properties are not
      // passed on.
      string message = logEvent.RenderMessage(_formatProvider);

      // An Error or Fatal event keeps its exception only when one is attached. Information goes to
      // Info, and every other level, Debug, Verbose and Warning, goes to Warn with its exception, if
      // any, after the message.
      if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
        PluginContext.Log.Error(message, logEvent.Exception);

      else if (logEvent.Level >= LogEventLevel.Error)
        PluginContext.Log.Error(message);

      else if (logEvent.Level == LogEventLevel.Information)
        PluginContext.Log.Info(message);

      else
        PluginContext.Log.Warn(logEvent.Exception == null ? message : message + Environment.NewLine + logEvent.Exception);
    }
  }
}
