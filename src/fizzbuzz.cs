/*
 * Runs FizzBuzz from 1 to 100 on top of a library of package classes that must be set up first.
 * The entry point `main` stores the arguments and a command name, and calls
 * `ada_fizzbuzz_pkg.adainit`. `adainit` passes fixed settings to `GNAT_libc`, installs a handler
 * if none is installed, and then runs each package's `_elabs` and `_elabb` steps in a fixed order,
 * guarded by that package's `_elabs_bool` flag. `run` then writes one line per number through the
 * text I/O packages. `adafinal` finishes by delegating to the standard library package.
 */
using bundle;
using ada = bundle.ada;
using gnat = bundle.gnat;
using interfaces = bundle.interfaces;
using system = bundle.system;
using mgnat.adalib;
using System;
[Serializable]
public sealed class ada_fizzbuzz_pkg {
  public static bool _elabs_bool;
  /// <summary>
  /// Each of these fields stays zero until `_elabs` below assigns it a fixed constant.
  /// </summary>
  public static uint fizzbuzzB;
  public static uint system__standard_libraryB;
  public static uint system__standard_libraryS;
  public static uint adaS;
  public static uint ada__integer_text_ioB;
  public static uint ada__integer_text_ioS;
  public static uint ada__exceptionsB;
  public static uint ada__exceptionsS;
  public static uint systemS;
  public static uint system__secondary_stackB;
  public static uint system__secondary_stackS;
  public static uint system__soft_linksB;
  public static uint system__soft_linksS;
  public static uint system__parametersB;
  public static uint system__parametersS;
  public static uint system__stack_checkingB;
  public static uint system__stack_checkingS;
  public static uint system__storage_elementsB;
  public static uint system__storage_elementsS;
  public static uint ada__text_ioB;
  public static uint ada__text_ioS;
  public static uint ada__streamsS;
  public static uint ada__tagsB;
  public static uint ada__tagsS;
  public static uint interfacesS;
  public static uint interfaces__c_streamsB;
  public static uint interfaces__c_streamsS;
  public static uint system__file_ioB;
  public static uint system__file_ioS;
  public static uint ada__finalizationB;
  public static uint ada__finalizationS;
  public static uint system__finalization_rootB;
  public static uint system__finalization_rootS;
  public static uint system__stream_attributesB;
  public static uint system__stream_attributesS;
  public static uint ada__io_exceptionsS;
  public static uint system__unsigned_typesS;
  public static uint system__finalization_implementationB;
  public static uint system__finalization_implementationS;
  public static uint system__file_control_blockS;
  public static uint ada__finalization__list_controllerB;
  public static uint ada__finalization__list_controllerS;
  public static uint system__string_opsB;
  public static uint system__string_opsS;
  public static uint ada__text_io__integer_auxB;
  public static uint ada__text_io__integer_auxS;
  public static uint ada__text_io__generic_auxB;
  public static uint ada__text_io__generic_auxS;
  public static uint system__img_biuB;
  public static uint system__img_biuS;
  public static uint system__img_intB;
  public static uint system__img_intS;
  public static uint system__img_llbB;
  public static uint system__img_llbS;
  public static uint system__img_lliB;
  public static uint system__img_lliS;
  public static uint system__img_llwB;
  public static uint system__img_llwS;
  public static uint system__img_wiuB;
  public static uint system__img_wiuS;
  public static uint system__val_intB;
  public static uint system__val_intS;
  public static uint system__val_unsB;
  public static uint system__val_unsS;
  public static uint system__val_utilB;
  public static uint system__val_utilS;
  public static uint gnatS;
  public static uint gnat__case_utilB;
  public static uint gnat__case_utilS;
  public static uint system__val_lliB;
  public static uint system__val_lliS;
  public static uint system__val_lluB;
  public static uint system__val_lluS;
  public static uint system__memoryB;
  public static uint system__memoryS;
  /// <summary>
  /// Guard for `adainit`. It is set before any package step runs, so a repeat or nested call
  /// returns early. `_elabb` clears it again.
  /// </summary>
  public static bool elab_done;
  public ada_fizzbuzz_pkg() {
  }
  static ada_fizzbuzz_pkg() {
  }
  /// <summary>
  /// Assigns every fixed constant field in one pass. It has no other effects and reads no state, so
  /// calling it more than once gives the same values.
  /// </summary>
  public static void _elabs() {
    fizzbuzzB = 440303940;
    system__standard_libraryB = 3679630983;
    system__standard_libraryS = 2468680777;
    adaS = 2094283746;
    ada__integer_text_ioB = 62681980;
    ada__integer_text_ioS = 1465374575;
    ada__exceptionsB = 1495702548;
    ada__exceptionsS = 2982709828;
    systemS = 353573122;
    system__secondary_stackB = 2456139650;
    system__secondary_stackS = 769434591;
    system__soft_linksB = 2041452820;
    system__soft_linksS = 3256676352;
    system__parametersB = 3987588221;
    system__parametersS = 450216347;
    system__stack_checkingB = 3372613246;
    system__stack_checkingS = 425175208;
    system__storage_elementsB = 488775950;
    system__storage_elementsS = 4008533662;
    ada__text_ioB = 3673596259;
    ada__text_ioS = 145421500;
    ada__streamsS = 2113107757;
    ada__tagsB = 2844155116;
    ada__tagsS = 2504334756;
    interfacesS = 664497517;
    interfaces__c_streamsB = 3058915449;
    interfaces__c_streamsS = 2067703042;
    system__file_ioB = 2183087629;
    system__file_ioS = 1408199287;
    ada__finalizationB = 3525591453;
    ada__finalizationS = 3852710454;
    system__finalization_rootB = 3998285040;
    system__finalization_rootS = 1644177727;
    system__stream_attributesB = 455254095;
    system__stream_attributesS = 4070165803;
    ada__io_exceptionsS = 3654818249;
    system__unsigned_typesS = 3893999688;
    system__finalization_implementationB = 823307597;
    system__finalization_implementationS = 3629517358;
    system__file_control_blockS = 2344317221;
    ada__finalization__list_controllerB = 860677038;
    ada__finalization__list_controllerS = 3977543906;
    system__string_opsB = 1678176199;
    system__string_opsS = 3402289418;
    ada__text_io__integer_auxB = 1173065855;
    ada__text_io__integer_auxS = 1684419196;
    ada__text_io__generic_auxB = 1678505515;
    ada__text_io__generic_auxS = 3935778710;
    system__img_biuB = 2676609787;
    system__img_biuS = 1204373994;
    system__img_intB = 1802546514;
    system__img_intS = 3577140644;
    system__img_llbB = 1576285844;
    system__img_llbS = 820916371;
    system__img_lliB = 1359999119;
    system__img_lliS = 850387227;
    system__img_llwB = 3299608960;
    system__img_llwS = 2944816389;
    system__img_wiuB = 1546240978;
    system__img_wiuS = 2600026122;
    system__val_intB = 1750472298;
    system__val_intS = 1016022871;
    system__val_unsB = 1680245757;
    system__val_unsS = 485105874;
    system__val_utilB = 3839615434;
    system__val_utilS = 2228997552;
    gnatS = 3799619999;
    gnat__case_utilB = 3627557102;
    gnat__case_utilS = 3721366804;
    system__val_lliB = 4076761069;
    system__val_lliS = 3244536931;
    system__val_lluB = 72862603;
    system__val_lluS = 981462139;
    system__memoryB = 1567026280;
    system__memoryS = 648769324;
  }
  /// <summary>
  /// Delegates all finishing work to the standard library package. `main` calls it once, after
  /// `run` returns.
  /// </summary>
  public static void adafinal() {
    bundle.system.standard_library_pkg.adafinal();
  }
  /// <summary>
  /// Sets up the runtime before `run`. After the guard it hands fixed global settings to
  /// `GNAT_libc`, installs a handler if needed, and then brings each package up in a fixed order.
  /// Later packages may depend on earlier ones, so reordering the blocks can change what is ready
  /// when a step runs.
  /// </summary>
  public static void adainit() {
    // `flag ^ flagSet` is the same as `!flag` here. A package whose flag is false (false ^ true =
    // true) has its step run. One whose flag is already true (true ^ true = false) is skipped.
    bool flagSet = true;
    // The string is copied into a fresh 73-byte array on every call.
    byte[] restrictions = new byte[73];
    GNAT_libc.getBytes("nnvvnnnvvnnnnnnvnvvvvvvnnnnvnvnnvnnnvnvnnnnnnnvvvnnnvvnvvnnnnnnnnnnnnnnn\0", 0, restrictions.Length, restrictions, 0);
    // No interrupt states are given, so a zero-length array is passed.
    byte[] interruptStates = new byte[0];
    // The two arrays above are built even when this returns early. Only the work after this point
    // is skipped.
    if (elab_done) return;
    elab_done = true;
    // Passes the restriction bytes, the empty interrupt array, and fixed scalar values in one
    // call. This happens before any package step runs.
    GNAT_libc.__gnat_set_globals(-1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', restrictions, interruptStates, 0, 0, 0, 0, 0);
    // Installs the handler only while the installed flag reads zero, so repeated setup does not
    // install it twice.
    if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();
    // Packages with a single step set their own flag right after that step, so a later check for
    // the same package skips it.
    if (ada_pkg._elabs_bool ^ flagSet) {
      ada_pkg._elabs();
      ada_pkg._elabs_bool = true;
    }
    if (ada.io_exceptions_pkg._elabs_bool ^ flagSet) {
      ada.io_exceptions_pkg._elabs();
      ada.io_exceptions_pkg._elabs_bool = true;
    }
    if (gnat_pkg._elabs_bool ^ flagSet) {
      gnat_pkg._elabs();
      gnat_pkg._elabs_bool = true;
    }
    // Two-step pattern: `_elabs` runs without setting the flag, so the very next test still passes
    // and `_elabb` runs at once. After that the flag is set. For a package whose flag starts
    // false, both steps run back to back.
    if (gnat.case_util_pkg._elabs_bool ^ flagSet) gnat.case_util_pkg._elabs();
    if (gnat.case_util_pkg._elabs_bool ^ flagSet) {
      gnat.case_util_pkg._elabb();
      gnat.case_util_pkg._elabs_bool = true;
    }
    if (interfaces_pkg._elabs_bool ^ flagSet) {
      interfaces_pkg._elabs();
      interfaces_pkg._elabs_bool = true;
    }
    if (system_pkg._elabs_bool ^ flagSet) {
      system_pkg._elabs();
      system_pkg._elabs_bool = true;
    }
    // The `_elabs` step for this package runs here, but its flag stays false until the matching
    // `_elabb` block further down. That block runs only after parameters, c_streams,
    // secondary_stack, the two image packages, storage_elements, stack_checking and soft_links
    // have finished.
    if (ada.exceptions_pkg._elabs_bool ^ flagSet) ada.exceptions_pkg._elabs();
    // Same split for both image packages: `_elabs` now, `_elabb` after secondary_stack. lli
    // completes before int.
    if (system.img_int_pkg._elabs_bool ^ flagSet) system.img_int_pkg._elabs();
    if (system.img_lli_pkg._elabs_bool ^ flagSet) system.img_lli_pkg._elabs();
    if (system.parameters_pkg._elabs_bool ^ flagSet) system.parameters_pkg._elabs();
    if (system.parameters_pkg._elabs_bool ^ flagSet) {
      system.parameters_pkg._elabb();
      system.parameters_pkg._elabs_bool = true;
    }
    if (interfaces.c_streams_pkg._elabs_bool ^ flagSet) interfaces.c_streams_pkg._elabs();
    if (interfaces.c_streams_pkg._elabs_bool ^ flagSet) {
      interfaces.c_streams_pkg._elabb();
      interfaces.c_streams_pkg._elabs_bool = true;
    }
    if (system.secondary_stack_pkg._elabs_bool ^ flagSet) system.secondary_stack_pkg._elabs();
    if (system.secondary_stack_pkg._elabs_bool ^ flagSet) {
      system.secondary_stack_pkg._elabb();
      system.secondary_stack_pkg._elabs_bool = true;
    }
    if (system.img_lli_pkg._elabs_bool ^ flagSet) {
      system.img_lli_pkg._elabb();
      system.img_lli_pkg._elabs_bool = true;
    }
    if (system.img_int_pkg._elabs_bool ^ flagSet) {
      system.img_int_pkg._elabb();
      system.img_int_pkg._elabs_bool = true;
    }
    // Standard library gets its `_elabs` here. Its `_elabb` is held back until after the memory
    // package has finished, further down.
    if (system.standard_library_pkg._elabs_bool ^ flagSet) system.standard_library_pkg._elabs();
    if (system.storage_elements_pkg._elabs_bool ^ flagSet) system.storage_elements_pkg._elabs();
    if (system.storage_elements_pkg._elabs_bool ^ flagSet) {
      system.storage_elements_pkg._elabb();
      system.storage_elements_pkg._elabs_bool = true;
    }
    if (system.stack_checking_pkg._elabs_bool ^ flagSet) system.stack_checking_pkg._elabs();
    if (system.stack_checking_pkg._elabs_bool ^ flagSet) {
      system.stack_checking_pkg._elabb();
      system.stack_checking_pkg._elabs_bool = true;
    }
    if (system.soft_links_pkg._elabs_bool ^ flagSet) system.soft_links_pkg._elabs();
    if (system.soft_links_pkg._elabs_bool ^ flagSet) {
      system.soft_links_pkg._elabb();
      system.soft_links_pkg._elabs_bool = true;
    }
    if (ada.exceptions_pkg._elabs_bool ^ flagSet) {
      ada.exceptions_pkg._elabb();
      ada.exceptions_pkg._elabs_bool = true;
    }
    if (ada.tags_pkg._elabs_bool ^ flagSet) ada.tags_pkg._elabs();
    if (ada.tags_pkg._elabs_bool ^ flagSet) {
      ada.tags_pkg._elabb();
      ada.tags_pkg._elabs_bool = true;
    }
    // Streams has no `_elabb`, so one guarded block both runs it and marks the package done.
    if (ada.streams_pkg._elabs_bool ^ flagSet) {
      ada.streams_pkg._elabs();
      ada.streams_pkg._elabs_bool = true;
    }
    if (system.memory_pkg._elabs_bool ^ flagSet) system.memory_pkg._elabs();
    if (system.memory_pkg._elabs_bool ^ flagSet) {
      system.memory_pkg._elabb();
      system.memory_pkg._elabs_bool = true;
    }
    if (system.standard_library_pkg._elabs_bool ^ flagSet) {
      system.standard_library_pkg._elabb();
      system.standard_library_pkg._elabs_bool = true;
    }
    if (system.string_ops_pkg._elabs_bool ^ flagSet) system.string_ops_pkg._elabs();
    if (system.string_ops_pkg._elabs_bool ^ flagSet) {
      system.string_ops_pkg._elabb();
      system.string_ops_pkg._elabs_bool = true;
    }
    if (system.unsigned_types_pkg._elabs_bool ^ flagSet) {
      system.unsigned_types_pkg._elabs();
      system.unsigned_types_pkg._elabs_bool = true;
    }
    if (system.img_biu_pkg._elabs_bool ^ flagSet) system.img_biu_pkg._elabs();
    if (system.img_biu_pkg._elabs_bool ^ flagSet) {
      system.img_biu_pkg._elabb();
      system.img_biu_pkg._elabs_bool = true;
    }
    if (system.img_llb_pkg._elabs_bool ^ flagSet) system.img_llb_pkg._elabs();
    if (system.img_llb_pkg._elabs_bool ^ flagSet) {
      system.img_llb_pkg._elabb();
      system.img_llb_pkg._elabs_bool = true;
    }
    if (system.img_llw_pkg._elabs_bool ^ flagSet) system.img_llw_pkg._elabs();
    if (system.img_llw_pkg._elabs_bool ^ flagSet) {
      system.img_llw_pkg._elabb();
      system.img_llw_pkg._elabs_bool = true;
    }
    if (system.img_wiu_pkg._elabs_bool ^ flagSet) system.img_wiu_pkg._elabs();
    if (system.img_wiu_pkg._elabs_bool ^ flagSet) {
      system.img_wiu_pkg._elabb();
      system.img_wiu_pkg._elabs_bool = true;
    }
    if (system.stream_attributes_pkg._elabs_bool ^ flagSet) system.stream_attributes_pkg._elabs();
    if (system.stream_attributes_pkg._elabs_bool ^ flagSet) {
      system.stream_attributes_pkg._elabb();
      system.stream_attributes_pkg._elabs_bool = true;
    }
    if (system.finalization_root_pkg._elabs_bool ^ flagSet) system.finalization_root_pkg._elabs();
    if (system.finalization_root_pkg._elabs_bool ^ flagSet) {
      system.finalization_root_pkg._elabb();
      system.finalization_root_pkg._elabs_bool = true;
    }
    if (system.finalization_implementation_pkg._elabs_bool ^ flagSet) system.finalization_implementation_pkg._elabs();
    if (system.finalization_implementation_pkg._elabs_bool ^ flagSet) {
      system.finalization_implementation_pkg._elabb();
      system.finalization_implementation_pkg._elabs_bool = true;
    }
    if (ada.finalization_pkg._elabs_bool ^ flagSet) ada.finalization_pkg._elabs();
    if (ada.finalization_pkg._elabs_bool ^ flagSet) {
      ada.finalization_pkg._elabb();
      ada.finalization_pkg._elabs_bool = true;
    }
    if (ada.finalization.list_controller_pkg._elabs_bool ^ flagSet) ada.finalization.list_controller_pkg._elabs();
    if (ada.finalization.list_controller_pkg._elabs_bool ^ flagSet) {
      ada.finalization.list_controller_pkg._elabb();
      ada.finalization.list_controller_pkg._elabs_bool = true;
    }
    if (system.file_control_block_pkg._elabs_bool ^ flagSet) {
      system.file_control_block_pkg._elabs();
      system.file_control_block_pkg._elabs_bool = true;
    }
    if (system.file_io_pkg._elabs_bool ^ flagSet) system.file_io_pkg._elabs();
    if (system.file_io_pkg._elabs_bool ^ flagSet) {
      system.file_io_pkg._elabb();
      system.file_io_pkg._elabs_bool = true;
    }
    if (ada.text_io_pkg._elabs_bool ^ flagSet) ada.text_io_pkg._elabs();
    if (ada.text_io_pkg._elabs_bool ^ flagSet) {
      ada.text_io_pkg._elabb();
      ada.text_io_pkg._elabs_bool = true;
    }
    if (ada.text_io.generic_aux_pkg._elabs_bool ^ flagSet) ada.text_io.generic_aux_pkg._elabs();
    if (ada.text_io.generic_aux_pkg._elabs_bool ^ flagSet) {
      ada.text_io.generic_aux_pkg._elabb();
      ada.text_io.generic_aux_pkg._elabs_bool = true;
    }
    // integer_aux starts here. Its `_elabb` waits until integer_text_io has finished and the
    // `_elabs` steps of val_int and val_lli have run.
    if (ada.text_io.integer_aux_pkg._elabs_bool ^ flagSet) ada.text_io.integer_aux_pkg._elabs();
    if (ada.integer_text_io_pkg._elabs_bool ^ flagSet) ada.integer_text_io_pkg._elabs();
    if (ada.integer_text_io_pkg._elabs_bool ^ flagSet) {
      ada.integer_text_io_pkg._elabb();
      ada.integer_text_io_pkg._elabs_bool = true;
    }
    // The value packages start here with `_elabs`. Their `_elabb` steps come at the end of this
    // method in the order val_util, val_uns, val_llu, val_lli, val_int.
    if (system.val_int_pkg._elabs_bool ^ flagSet) system.val_int_pkg._elabs();
    if (system.val_lli_pkg._elabs_bool ^ flagSet) system.val_lli_pkg._elabs();
    if (ada.text_io.integer_aux_pkg._elabs_bool ^ flagSet) {
      ada.text_io.integer_aux_pkg._elabb();
      ada.text_io.integer_aux_pkg._elabs_bool = true;
    }
    if (system.val_llu_pkg._elabs_bool ^ flagSet) system.val_llu_pkg._elabs();
    if (system.val_uns_pkg._elabs_bool ^ flagSet) system.val_uns_pkg._elabs();
    if (system.val_util_pkg._elabs_bool ^ flagSet) system.val_util_pkg._elabs();
    if (system.val_util_pkg._elabs_bool ^ flagSet) {
      system.val_util_pkg._elabb();
      system.val_util_pkg._elabs_bool = true;
    }
    if (system.val_uns_pkg._elabs_bool ^ flagSet) {
      system.val_uns_pkg._elabb();
      system.val_uns_pkg._elabs_bool = true;
    }
    if (system.val_llu_pkg._elabs_bool ^ flagSet) {
      system.val_llu_pkg._elabb();
      system.val_llu_pkg._elabs_bool = true;
    }
    if (system.val_lli_pkg._elabs_bool ^ flagSet) {
      system.val_lli_pkg._elabb();
      system.val_lli_pkg._elabs_bool = true;
    }
    if (system.val_int_pkg._elabs_bool ^ flagSet) {
      system.val_int_pkg._elabb();
      system.val_int_pkg._elabs_bool = true;
    }
  }
  /// <summary>
  /// Clears only the `adainit` guard. The package flags that `adainit` set are not reset here, so a
  /// later `adainit` call skips every package already marked done.
  /// </summary>
  public static void _elabb() {
    elab_done = false;
  }
}
[Serializable]
public class fizzbuzz {
  /// <summary>
  /// Per-package flag, following the same convention as the packages `adainit` walks through.
  /// </summary>
  public static bool _elabs_bool;
  public fizzbuzz() {
  }
  static fizzbuzz() {
  }
  /// <summary>
  /// Has no work to do. It exists to match the `_elabs` / `_elabb` pair the other packages expose.
  /// </summary>
  public static void _elabs() {
  }
  public static void _elabb() {
  }
  /// <summary>
  /// Writes one line for each integer from 1 to 100. It assumes `adainit` has already prepared the
  /// text output packages.
  /// </summary>
  public static void run() {
    // The bounds are fixed, so this always produces exactly 100 lines.
    int current = 1, last = 100;
    // The range is checked once before the loop. Inside, the exit test comes before the increment,
    // so current never goes past last. This stays correct even if last were int.MaxValue, and an
    // empty range prints nothing.
    if (current <= last) while (true) {
      // The two divisibility tests are independent and both write to the same line. For 15, "Fizz"
      // is written first and then "Buzz", giving "FizzBuzz".
      if (current % 3 == 0) {
        byte[] fizz = new byte[4];
        GNAT_libc.getBytes("Fizz", 0, 4, fizz, 0);
        // Passes the bytes together with the bounds 1 and 4. The four-byte array holds the whole
        // word.
        bundle.ada.text_io_pkg.put__4(fizz, 1, 4);
      }
      if (current % 5 == 0) {
        byte[] buzz = new byte[4];
        GNAT_libc.getBytes("Buzz", 0, 4, buzz, 0);
        bundle.ada.text_io_pkg.put__4(buzz, 1, 4);
      }
      // The number is printed only when neither 3 nor 5 divides it: 7 is printed, 9 is not.
      if (current % 3 != 0 && current % 5 != 0) {
        // Writes the integer with the arguments 1 and `default_base`. Nothing about the layout is
        // set here beyond those two values.
        bundle.ada.integer_text_io_pkg.put__2(current, 1, bundle.ada.integer_text_io_pkg.default_base);
        // A zero-length `put_line__2` writes no text and only ends the line that the number
        // started.
        bundle.ada.text_io_pkg.put_line__2(new byte[0], 1, 0);
      } else {
        // Ends the line after "Fizz", "Buzz" or both. So 3 gives "Fizz" and a newline, and 10
        // gives "Buzz" and a newline.
        bundle.ada.text_io_pkg.put_line__2(new byte[0], 1, 0);
      }
      // At 100 the loop stops before the increment, so 100 is the last value handled.
      if (current >= last) break;
      current++;
    }
  }
  /// <summary>
  /// Required order: arguments and command name first, then `adainit`, then `run`, then `adafinal`.
  /// Calling `run` before `adainit` would write through packages whose setup steps have not run.
  /// </summary>
  public static void main(string[] args) {
    // Stored before `adainit` so that the runtime globals already hold the arguments when package
    // setup begins.
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "fizzbuzz";
    ada_fizzbuzz_pkg.adainit();
    run();
    ada_fizzbuzz_pkg.adafinal();
  }
}
