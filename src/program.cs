// The program's start: C# enters only at a method named Main, which hands its arguments to the
// Ada main unit.
public static class program {
  public static void Main(string[] args) {
    fizzbuzz.main(args);
  }
}
