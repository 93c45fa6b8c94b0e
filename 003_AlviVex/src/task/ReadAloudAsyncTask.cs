/*
 * Reads a list of selected text items aloud on a background thread by handing them to
 * TextToSpeechUtility.startReadAloudText.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.Utils;
using Exception = Java.Lang.Exception;

#endregion

namespace AlviVex.task
{
	class ReadAloudAsyncTask : AsyncTask<bool,Java.Lang.Void, Java.Lang.Void>
    {
        private List<SpeechTextSelectionDTO> speechTextSelectionDTOs;
        private Context context;
        private ReadAloudListener readAloudListener;
        private TextToSpeechUtility textToSpeechUtility;

        /// <summary>
        /// Only stores the dependencies; speaking starts when the task is executed.
        /// </summary>
        public ReadAloudAsyncTask(List<SpeechTextSelectionDTO> speechTextSelectionDTOs, Context context,
            TextToSpeechUtility textToSpeechUtility,
            ReadAloudListener readAloudListener)
        {
            this.speechTextSelectionDTOs = speechTextSelectionDTOs;
            this.context = context;
            this.readAloudListener = readAloudListener;
            this.textToSpeechUtility = textToSpeechUtility;
        }

        /// <summary>
        /// Execute must be given at least one bool, because the first one is passed on to
        /// startReadAloudText. A null list means nothing is spoken and the task just ends.
        /// </summary>
        protected override Java.Lang.Void RunInBackground(params bool[] @params)
        {
            if (speechTextSelectionDTOs != null)
            {
                textToSpeechUtility.startReadAloudText(speechTextSelectionDTOs, @params[0]);
            }
            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }
    }
}
