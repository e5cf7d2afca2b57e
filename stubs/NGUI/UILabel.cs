// Replacement for NGUI's UILabel: the text of a label and its colour.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;

	public Color color = Color.white;
}
