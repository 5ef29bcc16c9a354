// Stand-in for the Ada runtime's C-library layer, mgnat.adalib.GNAT_libc, which this project does
// not have. It holds only the members that src/fizzbuzz.cs uses, written from those calls.
namespace mgnat.adalib {
  public sealed class GNAT_libc {
    public static string[] gnat_argv;
    public static string command_name;
    public static int __gnat_handler_installed;
    // What __gnat_set_globals was last given: the two arrays under their callers' names, and the
    // other eleven values in the order they were passed.
    public static byte[] restrictions;
    public static byte[] interrupt_states;
    public static int[] settings;

    // Copies the characters of s from srcBegin up to, not including, srcEnd into dst from
    // dstBegin, one byte each.
    public static void getBytes(string s, int srcBegin, int srcEnd, byte[] dst, int dstBegin) {
      for (int i = srcBegin; i < srcEnd; i++) dst[dstBegin + i - srcBegin] = (byte)s[i];
    }

    public static void __gnat_set_globals(int a, int b, byte c, byte d, byte e, byte f, byte[] restrictions,
        byte[] interrupt_states, int g, int h, int i, int j, int k) {
      GNAT_libc.restrictions = restrictions;
      GNAT_libc.interrupt_states = interrupt_states;
      settings = new int[] { a, b, c, d, e, f, g, h, i, j, k };
    }

    // .NET already turns faults into exceptions, so installing the handler is recording that it is done.
    public static void __gnat_install_handler() {
      __gnat_handler_installed = 1;
    }
  }
}
