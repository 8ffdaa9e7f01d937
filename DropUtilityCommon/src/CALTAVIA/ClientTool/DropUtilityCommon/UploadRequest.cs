/*
 * Drives one file upload as a fixed sequence of HTTP commands: start check, session start, image
 * transfer, then end. Send passes this object to the HttpSession instance's Start and rethrows any
 * failure. StartCommand runs the steps in turn, and before each one it publishes a status and
 * progress value (1, 2, 3, 99, then 100) through the RequestSync singleton. It stops quietly if
 * RequestSync refuses a status and throws if the sync was already marked as errored. The first
 * error is kept in a field, so Send, WaitUploadRequest and StartCommand rethrow the same exception
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class UploadRequest : ICommandCotainer
    {
        /// <summary>
        /// The option keys this class fills: JUN defaults to the Windows user name and JJN holds
        /// the job name.
        /// </summary>
        private const string SEND_PARAM_PRINTOPTION_TAG_USERNAME = "JUN";
        private const string SEND_PARAM_PRINTOPTION_TAG_JOBNAME  = "JJN";

        private PrintDataProp   m_PrintDataProperty;
        private string           m_ProtocolVersion;
        private string m_SessionID;
        private Dictionary<String, String> m_Printoption;
        private RequestSync mRequestSync = null;
        private ProgressInfo mProgressInfo = null;
        /// <summary>
        /// Holds the first failure so that later callers rethrow that same object instead of
        /// building a new one.
        /// </summary>
        private DropUtilityException mDUException = null;
        private CLogger mLogger = null;

        private UploadRequest()
        {

        }

        public UploadRequest(PrintDataProp prinDataProperty, string protocolversion, 
                             FileInfo sendfile, Dictionary<String, String> printoption)
        {
            m_PrintDataProperty = prinDataProperty;                  // èëéÆUploadê›íË 
            m_ProtocolVersion = protocolversion;

            // A null option set is replaced with an empty one, so StartCommand can add JUN and JJN
            // without a null check.
            if (printoption != null)
            {
                m_Printoption = printoption;                // énàÛê›íË
            }
            else
            {
                m_Printoption = new Dictionary<string, string>();
            }
            
            // An empty session id tells CancelCommand that DP_START has not yet succeeded.
            m_SessionID = "";

            mRequestSync = RequestSync.GetInstance();           // ó]ópëÃ
            mLogger = CLogger.GetInstance();
            mProgressInfo = new ProgressInfo();                 // ó]ópëÃ
            // The file is held only through ProgressInfo, and ImageRequest reads its length and
            // opens it from there.
            mProgressInfo.Fileinfo = sendfile;
            mDUException = null;
        }

        public void Send()
        {
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            try
            {
                HttpSession.GetInstance().Start(this);
            }
            catch (Exception e)
            {
                // If StartCommand already stored an exception, that one is rethrown instead of
                // whatever reached this point.
                if (mDUException == null)
                {
                    if (e is DropUtilityException)
                    {
                        mDUException = e as DropUtilityException;
                    }
                    else
                    {
                        // Any other exception is logged and wrapped in a generic unexpected-send
                        // error.
                        DropUtilityException.Log(e);
                        mDUException = new DropUtilityException(DpError.REQCTRL_SEND_UNEXPECTED);
                    }

                }
                throw mDUException;
            }

            mLogger.LogWrite("{0} end", MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Tells whether waiting should go on, based on the RequestSync status. A cancel status
        /// sends the cancel and stops, and the end status stops. An error status rethrows the
        /// stored exception if there is one and otherwise keeps waiting, and any other status keeps
        /// waiting.
        /// </summary>
        private bool WaitUploadRequest()
        {
            bool Continue = true;
            switch (mRequestSync.GetStatus())
            {
                case DP_REQUEST_STATUS.SEND_DP_CANCEL:
                    CancelCommand();
                    Continue = false;
                    break;
                case DP_REQUEST_STATUS.SEND_ERROR:
                    if (mDUException != null)
                    {
                        throw mDUException;
                    }
                    break;

                case DP_REQUEST_STATUS.SEND_END:
                    Continue = false;
                    break;
            }
            return Continue;
        }
        

        public void StartCommand()
        {
            try
            {
                mLogger.LogWrite("SENDTHREAD start", MethodBase.GetCurrentMethod().Name);

                DropImageHttpRequest request = null;

                // A false return means RequestSync did not accept the status, and the sequence
                // ends with no error and no final SEND_END.
                if (!SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_ISSTART, 1))
                {
                    mLogger.LogWrite("StartCommand module end(DP_ISSTART request)");
                    return;
                }
                mLogger.LogWrite("DP_ISSTART request");
                // The PrintDataProp is passed as the ServerInfo, so it supplies the address and
                // the current printer.
                request = new IsStartRequest(m_PrintDataProperty , m_ProtocolVersion);
                request.Send();

                if (!SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_START, 2))
                {
                    mLogger.LogWrite("StartCommand module end(DP_START request)");
                    return;
                }

                mLogger.LogWrite("DP_START request");

                // JUN,JJNÇÃêÿÇËë÷Ç¶(COMMON-â¬ÇÒÇæÇŸÇ¡ÇƒÇŒ)
                String jobname;
                // The job name falls back to the file name when the property is null or empty.
                // Example: a blank JobName and a file report.pdf give JJN=report.pdf.
                if (m_PrintDataProperty.JobName == null || m_PrintDataProperty.JobName.Length == 0)
                {
                    jobname = mProgressInfo.Fileinfo.Name;
                }
                else
                {
                    jobname = m_PrintDataProperty.JobName;
                }

                // JJN is overwritten or added on every run, so a caller's own JJN value never
                // reaches the server.
                if( m_Printoption.ContainsKey( SEND_PARAM_PRINTOPTION_TAG_JOBNAME ) ) 
                {
                    m_Printoption[SEND_PARAM_PRINTOPTION_TAG_JOBNAME] = jobname;
                    mLogger.LogWrite("Job Name Set [{0},{1}]", SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
                }else{
                    m_Printoption.Add(SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
                    mLogger.LogWrite("Job Name Add to PrintOption [{0},{1}]", SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
                }

                // JUN keeps a caller's non-empty value, and only a missing or empty JUN is set to
                // the Windows user name.
                if (m_Printoption.ContainsKey(SEND_PARAM_PRINTOPTION_TAG_USERNAME))
                {
                    if (m_Printoption[SEND_PARAM_PRINTOPTION_TAG_USERNAME].ToString().Length == 0)
                    {
                        m_Printoption[SEND_PARAM_PRINTOPTION_TAG_USERNAME] = Environment.UserName;
                        mLogger.LogWrite("User Name Set [{0}]", SEND_PARAM_PRINTOPTION_TAG_USERNAME);
                    }
                }
                else
                {
                    m_Printoption.Add(SEND_PARAM_PRINTOPTION_TAG_USERNAME, Environment.UserName);
                    mLogger.LogWrite("User Name Add to PrintOption [{0}]", SEND_PARAM_PRINTOPTION_TAG_USERNAME);

                }


                // The constructor without a job name argument is used, so the job name travels
                // only as the JJN option.
                request = new StartRequest(m_PrintDataProperty, m_ProtocolVersion, m_Printoption);
                request.Send();

                // The cast holds because request was just assigned a StartRequest. The session id
                // is kept so that the image, end and cancel commands can send it.
                m_SessionID = ((StartRequest)request).GetSessionID();

                if (!SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_IMAGE, 3))
                {
                    mLogger.LogWrite("StartCommand module end(DP_IMAGE request)");
                    return;
                }

                mLogger.LogWrite("DP_IMAGE request");
                // mProgressInfo already carries progress 3 from the status call above, and
                // ImageRequest takes it as its starting offset.
                request = new ImageRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID, mProgressInfo);
                request.Send();

                // 99 replaces the image progress, which reaches at most 98 after the 95 percent
                // scaling with offset 3.
                if (!SetRequestStatus(DP_REQUEST_STATUS.SEND_DP_END, 99))
                {
                    mLogger.LogWrite("StartCommand module end(DP_END request)");
                    return;
                }
                mLogger.LogWrite("DP_END request");
                request = new EndRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID);
                request.Send();

            }
            catch (Exception e)
            {
                // The error status is set before rethrowing so that SetRequestStatus,
                // WaitUploadRequest and other readers of RequestSync see the failure.
                mRequestSync.SetStatus(DP_REQUEST_STATUS.SEND_ERROR);
                if (e is DropUtilityException)
                {
                    mDUException = (DropUtilityException)e;
                }
                else
                {
                    // A non-library exception is wrapped so that callers always receive a
                    // DropUtilityException.
                    mDUException = new DropUtilityException(e);
                }
                throw mDUException;
            }
            finally
            {
                mLogger.LogWrite("SENDTHREAD END", MethodBase.GetCurrentMethod().Name);
            }

            // Reached only when every step has run, because each early return skips this final
            // status.
            SetRequestStatus(DP_REQUEST_STATUS.SEND_END, 100);
        }




        private bool SetRequestStatus(DP_REQUEST_STATUS status, double progress)
        {
            // An error already posted to RequestSync stops the sequence before the next command is
            // sent.
            if (mRequestSync.GetStatus() == DP_REQUEST_STATUS.SEND_ERROR) 
            {
                mLogger.LogWrite("SetRequestStatus DP_REQUEST_STATUS:{0}", status.ToString("G"));
                throw new DropUtilityException(DpError.REQCTRL_SEND_THRERROR);
            }

            // Progress is written into the shared ProgressInfo before the status change, so the
            // status and the percentage are handed over together.
            mProgressInfo.Progress = progress;
            return mRequestSync.SetStatus(status, mProgressInfo);
        }


        public void CancelCommand()
        {
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            // Without a session id there is nothing open on the server to cancel, so only the
            // local status changes.
            if (m_SessionID != "")
            {
                DropImageHttpRequest request = new CancelRequest(m_PrintDataProperty, m_ProtocolVersion, m_SessionID);

                // A DropUtilityException from the cancel is passed to Show and not rethrown, so
                // the status still moves to SEND_END.
                try
                {
                    request.Send();
                    mLogger.LogWrite("{0} is failed", MethodBase.GetCurrentMethod().Name);
                }
                catch (DropUtilityException e)
                {
                    // åxçêï\é¶ÇÕÇ±Ç±Ç≈Ç‡Ç«Ç∑
                    e.Show(true);
                }
            }
            else
            {
                mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            }

            mRequestSync.SetStatus(DP_REQUEST_STATUS.SEND_END);
        }

    }
}
