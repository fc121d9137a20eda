/*
 * Logs through WriteTo.IikoSink into a host log that prints to standard output, and checks the
 * printed lines for level mapping, rendering culture and exception placement.
 */
using Serilog;
using Serilog.Events;
using Xunit;
using System;
using System.Globalization;
using System.IO;

namespace Plugin.Extension.Tests
{
  public class IikoSinkTests
  {
    // Logs as a plugin does, through WriteTo.IikoSink, and returns what reached the host log.
    private static string HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
    {
      var output = new StringWriter();
      // Redirects the host log's console output into this writer, so only this call's lines are
      // returned.
      Console.SetOut(output);
      write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
      // TrimEnd removes the newline that WriteLine appends.
      return output.ToString().TrimEnd();
    }

    [Fact]
    public void RendersMessageWithTheFormatProvider()
    {
      // ru-RU uses a decimal comma, so 1.5 renders as 1,5.
      Assert.Equal("INFO Sum 1,5", HostLog(log => log.Information("Sum {Sum}", 1.5), new CultureInfo("ru-RU")));
    }

    [Theory]
    [InlineData(LogEventLevel.Error, "ERROR m")]
    [InlineData(LogEventLevel.Information, "INFO m")]
    [InlineData(LogEventLevel.Verbose, "WARN m")]
    [InlineData(LogEventLevel.Debug, "WARN m")]
    [InlineData(LogEventLevel.Warning, "WARN m")]
    [InlineData(LogEventLevel.Fatal, "ERROR m")]
    public void RoutesEachLevel(LogEventLevel level, string expected)
    {
      Assert.Equal(expected, HostLog(log => log.Write(level, "m")));
    }

    [Theory]
    [InlineData(LogEventLevel.Error)]
    [InlineData(LogEventLevel.Fatal)]
    public void ErrorKeepsItsException(LogEventLevel level)
    {
      var exception = new InvalidOperationException("boom");
      Assert.Equal("ERROR m " + exception, HostLog(log => log.Write(level, exception, "m")));
    }

    [Fact]
    public void WarningKeepsItsException()
    {
      var exception = new InvalidOperationException("boom");
      // Warn takes only a string, so the exception is expected after a newline in the message.
      Assert.Equal("WARN m" + Environment.NewLine + exception, HostLog(log => log.Warning(exception, "m")));
    }
  }
}
