// Stand-in for the point-of-sale host's plugin API, which no registry serves: only the members
// this library calls. Its log writes each entry as one line to standard output.
using System;

namespace Resto.Front.Api
{
  public static class PluginContext
  {
    public static HostLog Log { get; } = new HostLog();
  }

  public class HostLog
  {
    public void Error(string message) => Console.WriteLine("ERROR " + message);

    public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);

    public void Info(string message) => Console.WriteLine("INFO " + message);

    public void Warn(string message) => Console.WriteLine("WARN " + message);
  }
}
