using System;
using System.Threading;
using RestaurantHome.General;

namespace RestaurantHome.Tools {

    /// <summary>
    /// Show a progress dialog while waiting for data to be sent to another table
    /// 
    /// This class will be called Twice. First in the FormInit, which will need to be stopped
    /// after process is finished, and also during the save change method.
    /// </summary>
    public class MyProgress {
        /// <summary>
        /// Start the progress
        /// </summary>
        public void StartProgress() {
            // Replaces the thread field without stopping the previous one, so calling
            // StartProgress twice leaves the first dialog running.
            _thread = new Thread(ShowProgressForm);
            _thread.Start();
        }

        /// <summary>
        /// Use a Thread to show the progress form, since no other way could make it work
        /// </summary>
        private static void ShowProgressForm() {
            // The form is created on this new thread, so ShowDialog runs its own message loop and
            // blocks this thread only, not the caller's.
            try {
                var progress = new frmProgress();
                progress.ShowDialog();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Stop progress by abort thread
        /// </summary>
        public void StopProgress() {
            // Throws NullReferenceException if called twice without a new StartProgress, because
            // the field is set to null below.
            _thread.Abort();
            _thread = null;
        }

        #region Private Variables

        /// <summary>
        /// Static, so every MyProgress instance shares one thread; a stop on any instance stops the
        /// dialog that any of them started.
        /// </summary>
        private static Thread _thread = new Thread(ShowProgressForm);

        #endregion
    }
}
