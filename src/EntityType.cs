/// <summary>
/// Invalid is zero, so a default value is invalid; _Size equals the count of kinds before it.
/// </summary>
public enum EntityType 
{
	Invalid = 0,
	Board,
	Number,
	_Size
}
