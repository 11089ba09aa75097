/*
 * Pairs a footer button type with its state controller, as a serializable entry that can be filled
 * in from the inspector.
 */
using System;
using CookingFriends.UI;

[Serializable]
public class FooterButton
{
    public FooterButtonType type;

    public ButtonStatesController button;
}
