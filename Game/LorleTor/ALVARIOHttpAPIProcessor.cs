/*
 * Wraps one HTTP request made through RDXWWW and reports its outcome through the two callbacks.
 * The constructor starts the request unless SimulateMode is set, and the caller then polls Run. A
 * finished transfer counts as success only when the body parses as JSON whose "msg" field equals
 * "ok". Other outcomes go to the error callback with a message and null JSON, and both callbacks
 * get the caller's extData back.
 */
using Boomlagoon.JSON;

namespace LorleTor
{
    public class ALVARIOHttpAPIProcessor
    {
        public delegate void RequestHttpUrlApiEvent(string msg, JSONObject jsonData, object extData);

        public static bool SimulateMode = false;
        protected RequestHttpUrlApiEvent _onSuccess;
        protected RequestHttpUrlApiEvent _onError;
        protected string _url;
        protected RDXWWW _www;
        public string SimFakeResult = "";
        protected object _extData = null;

        public ALVARIOHttpAPIProcessor(string url, RequestHttpUrlApiEvent onSuccess, RequestHttpUrlApiEvent onError, object extData, string postData = null)
        {
            _onSuccess = onSuccess;
            _onError = onError;
            _url = url;
            _extData = extData;

            // In simulate mode no request is created, so _www stays null and the first Run call
            // reports "www obj null" through the error callback.
            if (SimulateMode == false)
            {
                _www = new RDXWWW(_url, postData);
            }
        }

        /// <summary>
        /// Returns false while the transfer is still running and true once an outcome has been
        /// reported, so polling should stop at the first true.
        /// </summary>
        public virtual bool Run()
        {
            if (_www != null)
            {
                if (_www.isDone)
                {
                    if (!string.IsNullOrEmpty(_www.error))
                    {
                        if (_onError != null)
                        {
                            _onError("Login failed : " + _www.error, null, _extData);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(_www.text) == false)
                        {
                            string retJson = _www.text;
                            JSONObject jsonObj = JSONObject.Parse(retJson);
                            if (jsonObj != null)
                            {
                                // A reply such as {"msg":"fail"} goes to the error branch with
                                // "fail" as the message, and a reply without a msg field gives an
                                // empty message.
                                if (jsonObj.GetString("msg", "") == "ok")
                                {
                                    _onSuccess("ok", jsonObj, _extData);
                                }
                                else
                                {
                                    _onError(jsonObj.GetString("msg", ""), null, _extData);
                                }
                            }
                            else
                            {
                                _onError("not json format", null, _extData);
                            }
                        }
                        else
                        {
                            _onError("empty data", null, _extData);
                        }
                    }

                    return (true);
                }
                else
                    return (false);
            }
            else
            {
                _onError("www obj null", null, _extData);
                return (true);
            }
        }


    }
}
