/*
 * Lets the player choose a replay difficulty and reports that choice to whoever subscribes to the
 * closed event. Show resets the stored result to None and fills the three labels with localized
 * strings. Each button handler records its choice and then hides the window. When a transition
 * reaches the Hidden state, the event fires with the stored result, so a window hidden without a
 * button press reports None.
 */
using Zenvodor.XQuestARPG1.Controls;
using Zenvodor.XQuestARPG1.Engine.Language;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Zenvodor.XQuestARPG1.Panels
{
    public class ReplayDifficultyDialog : BaseUIWindow
    {
        /// <summary>
        /// Stays None until a button handler sets it, and is reset to None on every Show.
        /// </summary>
        public ReplayDifficultyDialogResults DialogResult;
        public Text txtDifficultyNormal;
        public Text txtDifficultyHardcore;
        public Text txtDifficultyNightmare;

        public delegate void ReplayDifficultyDialogClosedDelegate(ReplayDifficultyDialogResults result);
        public event ReplayDifficultyDialogClosedDelegate ReplayDifficultyDialogClosed;

        public enum ReplayDifficultyDialogResults
        {
            None,
            Normal,
            Hardcore,
            Nightmare
        }

        public override void Show()
        {
            base.Show();

            InitGUI();
        }

        private void InitGUI()
        {
            try
            {
                // Resetting here means a choice from an earlier opening is never reported again.
                DialogResult = ReplayDifficultyDialogResults.None;

                SetText(txtDifficultyNormal, XRes.GetString("gamedifficultynormal"));
                SetText(txtDifficultyHardcore, XRes.GetString("gamedifficultyhardcore"));
                SetText(txtDifficultyNightmare, XRes.GetString("gamedifficultynightmare"));
            }
            catch (Exception ex)
            {
                Debug.LogError("Error: " + ex);
            }
        }

        public void ButtonNormalClicked()
        {
            // The result is set before Hide because the closed event reads it once the window
            // reaches Hidden.
            DialogResult = ReplayDifficultyDialogResults.Normal;
            Hide();
        }

        public void ButtonHardcoreClicked()
        {
            DialogResult = ReplayDifficultyDialogResults.Hardcore;
            Hide();
        }

        public void ButtonNightmareClicked()
        {
            DialogResult = ReplayDifficultyDialogResults.Nightmare;
            Hide();
        }

        public void WindowTransitionCompleted(UIWindow win, UIWindow.VisualState state)
        {
            // Other transition states are ignored, so subscribers hear from the dialog only once
            // it is fully hidden.
            if (state == UIWindow.VisualState.Hidden)
            {
                if (ReplayDifficultyDialogClosed != null)
                {
                    ReplayDifficultyDialogClosed(DialogResult);
                }
            }
        }
    }
}
