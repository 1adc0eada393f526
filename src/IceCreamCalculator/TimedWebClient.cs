/*
 * Extends WebClient so every request it creates gets a configurable timeout, ten minutes unless
 * changed, set on the request before it is handed back to the base download code.
 */
using System;
using System.Net;

namespace IceCreamCalculator
{
    public class TimedWebClient: WebClient
    {
        private int m_Timeout;
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        public TimedWebClient()
        {
            Timeout = 10 * 60 * 1000; // 10 minutes in milliseconds
        }

        protected override WebRequest GetWebRequest(System.Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
