/*
 * Two text encodings; Hex is value 0 and so the default.
 */
namespace gallelia.DradaVik.Licensing
{
	enum TextEncoding
	{
		Hex,
		Base32,
	}
}
