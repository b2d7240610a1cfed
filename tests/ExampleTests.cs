/*
 * Runs Example.Program.Main in-process through the example extern alias. Each case checks the exit
 * code, the standard output and the standard error together as one tuple. Good runs print one line
 * of the event and its converted arguments with no error text, and bad invocations print only the
 * usage line and return 1.
 */
extern alias example;

using System;
using System.IO;
using Xunit;

namespace Interop.Tests
{
    public class ExampleTests
    {
        static (int, string, string) Run(params string[] args)
        {
            var output = new StringWriter();
            var error = new StringWriter();
            // The console writers are process-wide, so they are restored in finally even when Main
            // throws; otherwise later output would land in these StringWriters.
            var (oldOutput, oldError) = (Console.Out, Console.Error);
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                return (example::Example.Program.Main(args), output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(oldOutput);
                Console.SetError(oldError);
            }
        }

        [Fact]
        public void TheReadmeExamplePrintsWhatTheHandlerReceived()
        {
            Assert.Equal((0, "OnDiscoveredStreamDevice(<device/>)" + Environment.NewLine, ""),
                Run("READAPTERLib.AdaptorClass", "OnDiscoveredStreamDevice", "<device/>"));
        }

        /// <summary>
        /// One case per conversion branch: LOG_LEVEL parsing, int parsing, a text packet of five
        /// UTF-8 bytes, and a by-ref byte array beside a string.
        /// </summary>
        [Theory]
        [InlineData("OnLogMessage(a, b, c, L_ERROR)", "READAPTERLib.AdaptorClass", "OnLogMessage", "a", "b", "c", "L_ERROR")]
        [InlineData("OnInputValueChange(input1, 7)", "READAPTERLib.streamDeviceClass", "OnInputValueChange", "input1", "7")]
        [InlineData("OnPacketReceived(TEXT_PACKET packet of 5 bytes)", "ZenvaTro._ILiveStreamEvents_Event", "OnPacketReceived", "hello")]
        [InlineData("OnGOVPacketReceived(5 bytes, header)", "ZenvaTro.GenericRetrievalStreamClass", "OnGOVPacketReceived", "hello", "header")]
        public void EachArgumentIsPassedAsItsParameterType(string printed, params string[] args)
        {
            Assert.Equal((0, printed + Environment.NewLine, ""), Run(args));
        }

        /// <summary>
        /// The cases are an unknown type, an unknown event, a missing argument, a type with neither
        /// event attribute, and a missing event name.
        /// </summary>
        [Theory]
        [InlineData("READAPTERLib.NoSuchClass", "OnError", "text")]
        [InlineData("READAPTERLib.AdaptorClass", "OnNoSuchEvent")]
        [InlineData("READAPTERLib.AdaptorClass", "OnDiscoveredStreamDevice")]
        [InlineData("ZenvaTro.GenericStreamDevice", "OnError", "text")]
        [InlineData("READAPTERLib.AdaptorClass")]
        public void AnUnknownTypeOrEventOrAWrongNumberOfArgumentsPrintsTheUsageLine(params string[] args)
        {
            Assert.Equal((1, "", "usage: dotnet run --project example -- <type> <event> [argument ...]" + Environment.NewLine), Run(args));
        }
    }
}
