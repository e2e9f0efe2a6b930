/*
 * Keeps track of application forms, either as MDI children of a main form or, when there is no
 * main form, in a private list, and starts and stops a shared working-indicator animation.
 * Wait-indicator calls go through WorkingIndicator.Current and are skipped while EnableWaitForm is
 * false. Errors from the indicator are recorded and cleared unless a debugger is attached, in
 * which case they are rethrown. The output, preview, notes, status-bar and properties members are
 * inert defaults that subclasses can override.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DXFD = DevExpress.XtraEditors;
using GL = AlreLor.WinForms.GlobalProperties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.WinForms.Services
{
   public class ApplicationDxFormsServiceBase : IApplicationFormsService
   {
      /// <summary>
      /// Used only while MainForm is null; GetMdiChild creates it lazily on first use.
      /// </summary>
      List<Form> m_ListOfForms;
      public ApplicationDxFormsServiceBase(Form mainForm)
      {
         m_ListOfForms = null;
         // Defaults to on only in an interactive session, so services or console hosts never start
         // the indicator.
         EnableWaitForm = Environment.UserInteractive;
         m_MainForm = mainForm;
      }

      /// <summary>
      /// Returns the first form whose exact runtime type equals formType, so derived types never
      /// match. It searches MainForm.MdiChildren, or the private list when there is no main form.
      /// If nothing matches and createIfNull is true, it builds a new form that is registered but
      /// not shown. Otherwise it returns null.
      /// </summary>
      public virtual Form GetMdiChild(Type formType, bool createIfNull)
      {
         Form frmRet;

         if (MainForm == null && m_ListOfForms == null)
            m_ListOfForms = new List<Form>();
         if (m_ListOfForms != null)
            m_ListOfForms.RemoveAll(f => f.IsDisposed);

         var resForms = (MainForm == null) ? m_ListOfForms : (IEnumerable<Form>)MainForm.MdiChildren;

         foreach (var frm in resForms)
         {
            if (frm.GetType() == formType)
            {
               return frm;
            }
         }

         if (createIfNull)
         {
            // Passing true lets Activator use a non-public parameterless constructor; a type
            // without one throws here.
            frmRet = (Form)Activator.CreateInstance(formType, true);
            if (MainForm == null)
            {
               m_ListOfForms.Add(frmRet);
            }
            else
            {
               // Setting MdiParent puts the form into MainForm.MdiChildren, so the next lookup for
               // this type finds it.
               frmRet.MdiParent = MainForm;
            }

            return frmRet;
         }

         return null;
      }

      public void CloseWaitForm()
      {
         try
         {
            if (!EnableWaitForm)
               return;

            WorkingIndicator.Current.StopAnimation();
         }
         catch (Exception ex)
         {
            ProjectData.SetProjectError(ex);
            var e = ex;
            // Exceptions surface only while debugging; otherwise the error is recorded in the VB
            // error state and cleared.
            if (Debugger.IsAttached)
               throw;
            ProjectData.ClearProjectError();
         }
      }

      public void ShowWaitForm(string caption = null, string description = null)
      {
         try
         {
            if (!EnableWaitForm)
               return;

            // Picks the overload by which texts are present: both give caption and description,
            // caption alone gives caption only, and a description without a caption is ignored.
            if (!string.IsNullOrEmpty(caption) && !string.IsNullOrEmpty(description))
            {
               // The indicator is attached to the active form, falling back to the global main
               // form when no form is active.
               WorkingIndicator.Current.StartAnimation(Form.ActiveForm ?? GL.AppForms.MainForm, caption, description);
            }
            else if (!string.IsNullOrEmpty(caption))
            {
               WorkingIndicator.Current.StartAnimation(Form.ActiveForm ?? GL.AppForms.MainForm, caption);
            }
            else
            {
               WorkingIndicator.Current.StartAnimation(Form.ActiveForm ?? GL.AppForms.MainForm);
            }
         }
         catch (Exception ex)
         {
            ProjectData.SetProjectError(ex);
            var e = ex;
            if (Debugger.IsAttached)
               throw;
            ProjectData.ClearProjectError();
         }
      }

      /// <summary>
      /// Placeholder: it throws NotImplementedException only under a debugger and is a no-op
      /// otherwise; AddToNotes and SetPreviewContent behave the same.
      /// </summary>
      public virtual void AppendOutput(object content)
      {
         if (Debugger.IsAttached)
         {
            throw new NotImplementedException();
         }
      }

      public virtual void SetPreviewContent(object content)
      {
         if (Debugger.IsAttached)
         {
            throw new NotImplementedException();
         }
      }

      public virtual void AddToNotes(object content)
      {
         if (Debugger.IsAttached)
         {
            throw new NotImplementedException();
         }
      }
      /// <summary>
      /// Static, so it is shared by all instances, and each constructor call overwrites it.
      /// </summary>
      private static Form m_MainForm = null;

      public virtual Form MainForm
      {
         get
         {
            return m_MainForm;
         }
      }

      private bool _EnableWaitForm;
      public bool EnableWaitForm
      {
         get
         {
            return _EnableWaitForm;
         }
         set
         {
            _EnableWaitForm = value;
         }
      }


      /// <summary>
      /// The getter always returns an empty string and the setter discards the value.
      /// </summary>
      public virtual string StatusBarText
      {
         get
         {
            return "";
         }
         set
         {
            
         }
      }
      public virtual object PropertiesObject
      {
         get
         {
            return null;
         }
         set
         {

         }
      }

      public virtual bool PropertiesWindowVisible
      {
         get
         {
            return false;
         }
      }

      public virtual bool PreviewWindowVisible
      {
         get
         {
            return false;
         }
      }
   }
}
