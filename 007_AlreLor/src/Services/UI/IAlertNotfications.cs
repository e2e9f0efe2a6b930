/*
 * Declares overloads for showing alert notifications with an optional caption, image and display
 * delay in seconds, each with an action; the Info and Help variants take no image argument.
 */
using System;
using System.Drawing;

namespace AlreLor.Services.UI
{
    public interface IAlertNotfications
    {
        /// <summary>
        /// This is the fullest overload; the others leave out the caption, the image or the delay.
        /// </summary>
        void ShowAlertInformation(string caption, string info, Image image, int delayInSeconds, Action action);
        void ShowAlertInformation(string info, Image image, Action action);
        void ShowAlertInformation(string info, Action action);
        void ShowAlertInformationInfo(string info, Action action);
        void ShowAlertInformationInfo(string info, int delayInSeconds, Action action);
        void ShowAlertInformationHelp(string info, Action action);
        void ShowAlertInformationHelp(string info, int delayInSeconds, Action action);
        void ShowAlertInformation(string info, Image image, int delayInSeconds, Action action);
    }
}
