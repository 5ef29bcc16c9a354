using mgnat.adalib;
using System.Diagnostics;
using Xunit;

public class FizzBuzzTests {
  [Fact]
  public void ProgramPrintsOneLineEachFrom1To100ByTheFizzBuzzRule() {
    // Run as a user runs it, in its own process, with its output going to a pipe rather than a
    // terminal, so the lines reach the pipe only if adafinal writes them out.
    var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
    start.ArgumentList.Add(typeof(fizzbuzz).Assembly.Location);
    using var process = Process.Start(start);
    string output = process.StandardOutput.ReadToEnd();
    process.WaitForExit();
    Assert.Equal(0, process.ExitCode);
    string[] lines = output.Split('\n');
    Assert.Equal(101, lines.Length);
    Assert.Equal("", lines[100]);
    for (int n = 1; n <= 100; n++) {
      string expected = n % 15 == 0 ? "FizzBuzz" : n % 3 == 0 ? "Fizz" : n % 5 == 0 ? "Buzz" : n.ToString();
      Assert.Equal(expected, lines[n - 1]);
    }
  }

  [Fact]
  public void AdainitElaboratesEachUnitOnceAndElabbLetsOnlyTheGlobalSetupRunAgain() {
    ada_fizzbuzz_pkg.adainit();
    Assert.Equal(73, GNAT_libc.restrictions.Length);
    Assert.Equal((byte)'n', GNAT_libc.restrictions[0]);
    Assert.Equal(0, GNAT_libc.restrictions[72]);
    Assert.Empty(GNAT_libc.interrupt_states);
    Assert.Equal(1, GNAT_libc.__gnat_handler_installed);
    Assert.Equal(10, bundle.ada.integer_text_io_pkg.default_base);
    Assert.True(bundle.system.val_int_pkg._elabs_bool);

    // A second adainit does nothing again.
    GNAT_libc.restrictions = null;
    GNAT_libc.__gnat_handler_installed = 0;
    bundle.ada.integer_text_io_pkg.default_base = 16;
    ada_fizzbuzz_pkg.adainit();
    Assert.Null(GNAT_libc.restrictions);
    Assert.Equal(0, GNAT_libc.__gnat_handler_installed);

    // After _elabb it sets the globals and installs the handler again, but elaborates no unit again.
    ada_fizzbuzz_pkg._elabb();
    ada_fizzbuzz_pkg.adainit();
    Assert.Equal(73, GNAT_libc.restrictions.Length);
    Assert.Equal(1, GNAT_libc.__gnat_handler_installed);
    Assert.Equal(16, bundle.ada.integer_text_io_pkg.default_base);
  }
}
