// Does the host's part: logs each line of standard input, "<Level> <message>", through IikoSink.
using System;
using Plugin.Extension;
using Serilog;
using Serilog.Events;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] parts = line.Split(' ', 2);
    try
    {
        logger.Write(Enum.Parse<LogEventLevel>(parts[0]), "{Message:l}", parts.Length > 1 ? parts[1] : "");
    }
    catch (ArgumentException exception)
    {
        logger.Error(exception, "Unknown level in {Line}", line);
    }
}
