/*
 * Drives ReplayDifficultyDialog through Show, button clicks and Hide, and records every result the
 * dialog reports. NewDialog wires the dialog as a scene would. Each test then checks when
 * ReplayDifficultyDialogClosed fires and with which value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using Zenvodor.XQuestARPG1.Panels;
using UnityEngine.UI;

namespace Zenvodor.XQuestARPG1.Tests
{
    public class ReplayDifficultyDialogTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this list starts empty in every
        /// test.
        /// </summary>
        private readonly List<ReplayDifficultyDialog.ReplayDifficultyDialogResults> reported = new List<ReplayDifficultyDialog.ReplayDifficultyDialogResults>();

        /// <summary>
        /// The dialog as the scene wires it: three Texts and its own transition listener.
        /// </summary>
        private ReplayDifficultyDialog NewDialog()
        {
            ReplayDifficultyDialog dialog = new ReplayDifficultyDialog();
            dialog.txtDifficultyNormal = new Text();
            dialog.txtDifficultyHardcore = new Text();
            dialog.txtDifficultyNightmare = new Text();
            dialog.onTransitionComplete.AddListener(dialog.WindowTransitionCompleted);
            // Each raised result is appended here in the order it arrives.
            dialog.ReplayDifficultyDialogClosed += reported.Add;
            return dialog;
        }

        [Fact]
        public void PressReportsChoiceAfterHide()
        {
            ReplayDifficultyDialog dialog = NewDialog();
            dialog.Show();

            Assert.Equal("Normal", dialog.txtDifficultyNormal.text);
            Assert.Equal("Hardcore", dialog.txtDifficultyHardcore.text);
            Assert.Equal("Nightmare", dialog.txtDifficultyNightmare.text);
            Assert.Empty(reported);

            // The click alone must produce a single report, so the button handler has to hide the
            // dialog itself.
            dialog.ButtonHardcoreClicked();
            Assert.Equal(ReplayDifficultyDialog.ReplayDifficultyDialogResults.Hardcore, Assert.Single(reported));
        }

        [Fact]
        public void ShowAgainResetsEarlierChoice()
        {
            ReplayDifficultyDialog dialog = NewDialog();
            dialog.Show();
            dialog.ButtonNightmareClicked();
            // The second Show clears the Nightmare choice, so the following Hide reports None as
            // the second entry.
            dialog.Show();
            dialog.Hide();

            Assert.Equal(ReplayDifficultyDialog.ReplayDifficultyDialogResults.None, reported[1]);
        }

        [Fact]
        public void OnlyHiddenTransitionRaisesClosed()
        {
            ReplayDifficultyDialog dialog = NewDialog();
            // Calling the listener directly, without Show or Hide, tests only its check of the
            // state.
            dialog.WindowTransitionCompleted(dialog, UIWindow.VisualState.Shown);
            Assert.Empty(reported);

            dialog.WindowTransitionCompleted(dialog, UIWindow.VisualState.Hidden);
            Assert.Single(reported);
        }

        [Fact]
        public void UnsetTextIsLoggedAndShowDoesNotThrow()
        {
            ReplayDifficultyDialog dialog = NewDialog();
            dialog.txtDifficultyHardcore = null;
            TextWriter error = Console.Error;
            StringWriter log = new StringWriter();
            // Debug.LogError writes to Console.Error, so swapping the writer captures the logged
            // exception.
            Console.SetError(log);
            try
            {
                dialog.Show();
            }
            finally
            {
                // Restoring in finally keeps a failing Show from leaving the redirect in place for
                // other tests.
                Console.SetError(error);
            }

            Assert.StartsWith("Error: System.NullReferenceException", log.ToString());
            // The Normal label is still written even though the Hardcore Text is missing.
            Assert.Equal("Normal", dialog.txtDifficultyNormal.text);
        }
    }
}
