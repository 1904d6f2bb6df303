/*
 * Enumerations for thumbnail orientation and horizontal and vertical image justification.
 */
using System.Windows.Forms;

namespace FentaRen
{
	public enum ThumbOrientation
	{
		Vertical,
		Horizontal
	}

	public enum ImageJustifyHorz
	{
		Left,
		Center,
		Right
	}

	public enum ImageJustifyVert
	{
		Top,
		Center,
		Bottom
	}
}
