// Stand-in for NGUI: not the library, only the members of its widgets that this project calls.
using UnityEngine;

public class UISprite : Component
{
	public string spriteName;
}

public class UIButton : Component
{
	public string normalSprite;
}
