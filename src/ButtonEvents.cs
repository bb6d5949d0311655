/*
 * Static click and hover events, raised by button name; raising one with no subscribers does
 * nothing.
 */
using System;

public class ButtonEvents
{
	public static event Action<string> onButtonClick;
	public static event Action<string> onButtonHover;

	public static void TriggerClickEvent(string buttonName)
	{
		onButtonClick?.Invoke(buttonName);
	}

	public static void TriggerHoverEvent(string buttonName)
	{
		onButtonHover?.Invoke(buttonName);
	}
}
