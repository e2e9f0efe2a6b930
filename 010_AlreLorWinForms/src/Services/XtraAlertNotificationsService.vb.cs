/*
 * Queues alert notifications and shows them one at a time as DevExpress alert popups. Callers add
 * items to a BlockingCollection from any thread. A thread-pool task, started when the main form
 * raises Shown, takes the items in order, builds an AlertControl for each and marshals Show onto
 * the UI thread through UIThread, then waits half a second before the next one. Alerts queued
 * before the main form is shown wait until then. Convenience overloads supply a caption built from
 * the application name, a stock 32x32 image and a 10-second delay.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DXFD = DevExpress.XtraEditors;
using GL = AlreLor.WinForms.GlobalProperties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace AlreLor.WinForms.Services
{
   public class XtraAlertNotificationsService : AlreLor.Services.UI.IAlertNotfications
   {
      /// <summary>
      /// One queued alert. The delay is already in milliseconds, and autoHigh maps to
      /// AlertControl.AutoHeight.
      /// </summary>
      private class Alerts
      {
         public string caption;
         public string info;
         public System.Drawing.Image image;
         public int delay;
         public Action action;
         public bool autoHigh;

         public Alerts()
         {
            autoHigh = false;
         }
      }
      /// <summary>
      /// Shared between the producers and the single consumer task; the loop ends only once the
      /// collection is marked complete for adding and is empty.
      /// </summary>
      BlockingCollection<Alerts> m_AlertsQue;
      Form _MainForm = null;
      private void StartAlertQueProcessing()
      {
         Task.Factory.StartNew(() => ConsumeAlertQue());
      }

      private void ConsumeAlertQue()
      {
         while (!m_AlertsQue.IsCompleted)
         {
            Alerts alert = null;
            try
            {
               // Blocks until an item is available; if Take throws, alert stays null and that pass
               // is skipped.
               alert = m_AlertsQue.Take();
            }
            catch (Exception takeEx)
            {
               ProjectData.SetProjectError(takeEx);
               ProjectData.ClearProjectError();
            }
            try
            {
               if (alert != null)
               {
                  // A new AlertControl is created for each alert, so every popup has its own
                  // settings and click handler.
                  AlertControl alertControl = new AlertControl();
                  alertControl.AutoHeight = alert.autoHigh;
                  alertControl.ShowToolTips = true;
                  alertControl.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
                  alertControl.AutoFormDelay = alert.delay;

                  // Without an action, hot tracking is turned off; with one, a click closes this
                  // control's first alert form and then runs the action on the clicking thread.
                  if (alert.action == null)
                     alertControl.AllowHotTrack = false;
                  else
                  {
                     alertControl.AlertClick += delegate (object sender, AlertClickEventArgs e)
                     {
                        alertControl.AlertFormList[0].Close();
                        alert.action();
                     };
                  }

                  // Marshals to the active form when there is one, otherwise to the main form; the
                  // popup's owner is always _MainForm.
                  if (Form.ActiveForm != null)
                     Form.ActiveForm.UIThread(() => alertControl.Show(_MainForm, alert.caption, alert.info, alert.image));
                  else
                     _MainForm.UIThread(() => alertControl.Show(_MainForm, alert.caption, alert.info, alert.image));
                  
                  // A half-second pause spaces consecutive popups.
                  System.Threading.Thread.Sleep(500);
               }

            }
            catch (Exception ex)
            {
               ProjectData.SetProjectError(ex);
               var e = ex;
               // Failures are handed to the global exception handler and the loop continues with
               // the next alert.
               GL.ExceptionHandler.HandleDebugException(e);
               ProjectData.ClearProjectError();
            }

         }
      }


      public XtraAlertNotificationsService( Form mainform)
      {
         m_AlertsQue = new BlockingCollection<Alerts>();
         _MainForm = mainform;
         // Consumption begins only when the main form is shown, so the form has a handle for
         // UI-thread marshalling.
         _MainForm.Shown += delegate (object s, EventArgs e)
         {
            this.StartAlertQueProcessing();
         };
      }


      /// <summary>
      /// Converts seconds to milliseconds with overflow checking, for example 10 becomes 10000;
      /// values above 2147483 throw OverflowException to the caller. Text longer than 200
      /// characters turns on auto height, and a null info throws at info.Length before anything is
      /// queued.
      /// </summary>
      public void ShowAlertInformation(string caption, string info, System.Drawing.Image image, int delayInSeconds, Action action)
      {
         m_AlertsQue.Add(new Alerts() { action = action,
                                        caption = caption,
                                        delay = checked(delayInSeconds*1000),
                                        image = image,
                                        info = info,
         autoHigh = info.Length > 200});
      }

      /// <summary>
      /// Uses the "Info" caption and a 10-second delay with the caller's image.
      /// </summary>
      public void ShowAlertInformation(string info, System.Drawing.Image image, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Info", info, image, 10, action);
      }
      /// <summary>
      /// Same defaults but with the "suggestion" image.
      /// </summary>
      public void ShowAlertInformation(string info, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Info", info, GL.GlobalImages.GetImage32x32("suggestion"), 10, action);
      }
      public void ShowAlertInformationInfo(string info, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Info", info, GL.GlobalImages.GetImage32x32("info"), 10, action);
      }
      public void ShowAlertInformationInfo(string info, int delayInSeconds, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Info", info, GL.GlobalImages.GetImage32x32("info"), delayInSeconds, action);
      }
      public void ShowAlertInformationHelp(string info, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Help", info, GL.GlobalImages.GetImage32x32("help"), 10, action);
      }
      public void ShowAlertInformationHelp(string info, int delayInSeconds, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Help", info, GL.GlobalImages.GetImage32x32("help"), delayInSeconds, action);
      }

      /// <summary>
      /// Keeps the "Info" caption but lets the caller choose the image and delay; the explicit
      /// interface member below forwards here.
      /// </summary>
      internal void ShowAlertInformation(string info, System.Drawing.Image image, int delayInSeconds, Action action)
      {
         ShowAlertInformation(GL.AppContext.ApplicationName + " - Info", info, image, delayInSeconds, action);
      }

      void AlreLor.Services.UI.IAlertNotfications.ShowAlertInformation(string info, System.Drawing.Image image, int delayInSeconds, Action action)
      {
         this.ShowAlertInformation(info, image, delayInSeconds, action);
      }
   }
}
