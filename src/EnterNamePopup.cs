/*
 * Lets the player change their display name in a popup. Init stores the current name and picks a
 * state that decides whether dismissing is allowed. Opening fills and selects the input under the
 * profile name length limit. Entering trims and collapses spaces and rejects names under four
 * characters. An unchanged name closes without a request; otherwise the name is sent to the
 * profile service, and on HTTP 200 the popup raises OnNameChangedEvent and closes. Typed input is
 * filtered, and the touch keyboard's Done and Cancel map to entering and cancelling.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using CookingFriends;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

public class EnterNamePopup : BaseWindow
{
    /// <summary>
    /// The event starts with an empty handler, so Invoke needs no null check.
    /// </summary>
    public event Action<string> OnNameChangedEvent = name =>
    {
    };

    [SerializeField] private InputField inputField;
    [SerializeField] private Button doneButton;
    [SerializeField] private List<DataContainer> statesObjects;

    private StateStorage<EnterNamePopupState, DataContainer> currentState;
    private string playerName;
    private EnterNamePopupBaseState stateLogic;

    public void Init(string playerName, EnterNamePopupState state)
    {
        this.playerName = playerName;
        currentState = StateStorage<EnterNamePopupState, DataContainer>.PrepareWindowState(statesObjects, state);
        currentState.Data.SpecialStateLogic.Execute();
        // This is null if the chosen state logic is not an EnterNamePopupBaseState, and
        // CancelEnterName then ignores cancelling.
        stateLogic = currentState.Data.SpecialStateLogic as EnterNamePopupBaseState;
    }

    public override void OnOpen()
    {
        base.OnOpen();
        inputField.text = playerName;
        inputField.Select();
        inputField.ActivateInputField();
        inputField.characterLimit = LocalProfile.playerNameLength;
        inputField.selectionAnchorPosition = 0;
        // Selects the whole prefilled name so that typing replaces it.
        inputField.selectionFocusPosition = inputField.text.Length;
    }

    public override void OnClose()
    {
        if (currentState == null)
        {
            return;
        }

        currentState.Hide();
    }

    public override void UpdateWindow()
    {
    }

    private void Update()
    {
        UpdatePositionWithKeyboard();
    }

    public void EnterName()
    {
        string name = inputField.text;
        
        //remove spaces at start and end
        var begin = 0;
        // For example, "  ab c " gives begin 2 and end 5, and Substring(2, 4) is "ab c". An
        // all-space name gives an empty string.
        var end = name.Length - 1;
        for (int i = 0; i < name.Length; i++)
        {
            if (name[i] != ' ')
            {
                break;
            }

            begin++;
        }

        for (int i = name.Length - 1; i >= 0; i--)
        {
            // Stops the right-hand scan once it would pass begin, which keeps the substring length
            // at zero or more.
            if (begin > end)
            {
                break;
            }

            if (name[i] != ' ')
            {
                break;
            }

            end--;
        }

        name = name.Substring(begin, end - begin + 1);
        
        //remove double spaces
        for (var i = 1; i < name.Length; i++)
        {
            if (name[i] == ' ' && name[i - 1] == ' ')
            {
                // The i-- re-checks the same position, so a run of three spaces shrinks to one;
                // for example, "a   b" becomes "a b".
                name = name.Remove(i--, 1);
            }
        }

        // Only spaces are trimmed and collapsed, so other whitespace let through by the filter
        // counts toward the length.
        if (name.Length < 4)
        {
            MessageManager.Instance.ShowMessage("Name is not long enough!", "FlyingTextShop");
            return;
        }

        // Submitting the name already stored is treated as a cancel, so the state's CanClose still
        // decides whether the popup closes.
        if (Game.Profile.SharedSettings.PlayerName == name)
        {
            CancelEnterName();
            return;
        }

        doneButton.interactable = false;
        // The button stays disabled until the callback runs, so the name cannot be sent again
        // meanwhile.
        Game.Gizmo.ProfileService.ChangeName(name, ((code, response) =>
        {
            doneButton.interactable = true;
            if (code == (int) HttpStatusCode.OK)
            {
                OnNameChangedEvent.Invoke(name);
                Game.Windows.CloseTopPop();
                // Compares against the name passed to Init, so the tutorial step completes only
                // when a default name is being replaced.
                if (Game.Profile.SharedSettings.IsNameDefault(playerName))
                {
                    playerName = name;
                    Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.ChangeNameStep);
                }
            }
            else
            {
                MessageManager.Instance.ShowMessage("Something went wrong. Try again in 1 minute.", "FlyingTextShop");
            }
        }));
    }

    public void OnTextChanged()
    {
        var caretPosition = inputField.caretPosition;
        // Keeps only Cyrillic and Latin letters, digits, whitespace and ё/Ё, and restores the
        // caret afterward because setting the text can move it.
        inputField.text = Regex.Replace(inputField.text, @"[^а-яА-Яa-zA-Z0-9\sёЁ]", String.Empty);
        inputField.caretPosition = caretPosition;
    }

    public void OnEditEnd()
    {
        // Only edits from a touch keyboard are handled here.
        if (inputField.touchScreenKeyboard == null)
        {
            return;
        }

        switch (inputField.touchScreenKeyboard.status)
        {
            case TouchScreenKeyboard.Status.Canceled:
                CancelEnterName();
                break;
            case TouchScreenKeyboard.Status.Done:
                EnterName();
                break;
        }
    }

    [UsedImplicitly]
    public void Close()
    {
        Game.Windows.CloseTopPop();
    }

    private void CancelEnterName()
    {
        // Without state logic cancelling is ignored, and a state whose CanClose is false also
        // keeps the popup open.
        if (stateLogic == null)
        {
            return;
        }

        if (stateLogic.CanClose)
        {
            Close();
        }
    }
}
