// Stand-in for the units of the Ada runtime that src/fizzbuzz.cs calls (namespace bundle, one *_pkg
// class a unit), which this project does not have. It holds only the members that are called; a
// unit with nothing to set up has empty elaboration, as fizzbuzz._elabs has.
using System;
using System.IO;
using System.Text;

namespace bundle {
  // A static field of a generic class is one per type argument, so each unit that names itself as T
  // gets its own _elabs_bool. spec_unit is a unit elaborated by its spec alone; unit has a body too.
  public class spec_unit<T> {
    public static bool _elabs_bool;
    public static void _elabs() {
    }
  }
  public class unit<T> : spec_unit<T> {
    public static void _elabb() {
    }
  }
  public sealed class ada_pkg : spec_unit<ada_pkg> { }
  public sealed class gnat_pkg : spec_unit<gnat_pkg> { }
  public sealed class interfaces_pkg : spec_unit<interfaces_pkg> { }
  public sealed class system_pkg : spec_unit<system_pkg> { }
}

namespace bundle.ada {
  public sealed class exceptions_pkg : unit<exceptions_pkg> { }
  public sealed class finalization_pkg : unit<finalization_pkg> { }
  public sealed class io_exceptions_pkg : spec_unit<io_exceptions_pkg> { }
  public sealed class streams_pkg : spec_unit<streams_pkg> { }
  public sealed class tags_pkg : unit<tags_pkg> { }

  public sealed class text_io_pkg : spec_unit<text_io_pkg> {
    public static Stream standard_output;
    public static void _elabb() {
      standard_output = new BufferedStream(Console.OpenStandardOutput());
    }
    // Writes the characters of Ada indices first..last, item[0] holding index first.
    public static void put__4(byte[] item, int first, int last) {
      if (first <= last) standard_output.Write(item, 0, last - first + 1);
    }
    public static void put_line__2(byte[] item, int first, int last) {
      put__4(item, first, last);
      standard_output.WriteByte((byte)'\n');
    }
  }

  public sealed class integer_text_io_pkg : unit<integer_text_io_pkg> {
    public static int default_base;
    public static new void _elabs() {
      default_base = 10;
    }
    // Puts the image that Ada's Integer_IO gives: a minus sign for a negative value, the digits in
    // decimal or else as the based literal base#DIGITS#, and leading spaces up to width.
    public static void put__2(int item, int width, int @base) {
      long rest = Math.Abs((long)item);
      string digits = "";
      do {
        digits = "0123456789ABCDEF"[(int)(rest % @base)] + digits;
        rest /= @base;
      } while (rest > 0);
      if (@base != 10) digits = @base + "#" + digits + "#";
      byte[] image = Encoding.ASCII.GetBytes(((item < 0 ? "-" : "") + digits).PadLeft(width));
      text_io_pkg.put__4(image, 1, image.Length);
    }
  }
}

namespace bundle.ada.finalization {
  public sealed class list_controller_pkg : unit<list_controller_pkg> { }
}

namespace bundle.ada.text_io {
  public sealed class generic_aux_pkg : unit<generic_aux_pkg> { }
  public sealed class integer_aux_pkg : unit<integer_aux_pkg> { }
}

namespace bundle.gnat {
  public sealed class case_util_pkg : unit<case_util_pkg> { }
}

namespace bundle.interfaces {
  public sealed class c_streams_pkg : unit<c_streams_pkg> { }
}

namespace bundle.system {
  public sealed class file_control_block_pkg : spec_unit<file_control_block_pkg> { }
  public sealed class file_io_pkg : unit<file_io_pkg> { }
  public sealed class finalization_implementation_pkg : unit<finalization_implementation_pkg> { }
  public sealed class finalization_root_pkg : unit<finalization_root_pkg> { }
  public sealed class img_biu_pkg : unit<img_biu_pkg> { }
  public sealed class img_int_pkg : unit<img_int_pkg> { }
  public sealed class img_llb_pkg : unit<img_llb_pkg> { }
  public sealed class img_lli_pkg : unit<img_lli_pkg> { }
  public sealed class img_llw_pkg : unit<img_llw_pkg> { }
  public sealed class img_wiu_pkg : unit<img_wiu_pkg> { }
  public sealed class memory_pkg : unit<memory_pkg> { }
  public sealed class parameters_pkg : unit<parameters_pkg> { }
  public sealed class secondary_stack_pkg : unit<secondary_stack_pkg> { }
  public sealed class soft_links_pkg : unit<soft_links_pkg> { }
  public sealed class stack_checking_pkg : unit<stack_checking_pkg> { }
  public sealed class storage_elements_pkg : unit<storage_elements_pkg> { }
  public sealed class stream_attributes_pkg : unit<stream_attributes_pkg> { }
  public sealed class string_ops_pkg : unit<string_ops_pkg> { }
  public sealed class unsigned_types_pkg : spec_unit<unsigned_types_pkg> { }
  public sealed class val_int_pkg : unit<val_int_pkg> { }
  public sealed class val_lli_pkg : unit<val_lli_pkg> { }
  public sealed class val_llu_pkg : unit<val_llu_pkg> { }
  public sealed class val_uns_pkg : unit<val_uns_pkg> { }
  public sealed class val_util_pkg : unit<val_util_pkg> { }

  public sealed class standard_library_pkg : unit<standard_library_pkg> {
    // Finalization flushes the standard output that text_io opened, so all that was put is written.
    public static void adafinal() {
      ada.text_io_pkg.standard_output.Flush();
    }
  }
}
