namespace BaseFunc {
/// <summary>
/// The call that Actions.Function runs: no arguments, no result.
/// </summary>
public delegate void FuncDelegate ();
}
