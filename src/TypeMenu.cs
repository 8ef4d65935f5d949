/// <summary>
/// Four menu kinds; principal is zero and so the default value.
/// </summary>
public enum TypeMenu
{
	principal,
	secondaire,
	secondaireD,
	maze
}
