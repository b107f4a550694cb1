// Stand-in for NGUI's label widget: it keeps the text it shows.
public class UILabel : UnityEngine.MonoBehaviour {

	public string text;
}
