/*
 * Drives the timed-reward button. UpdateRewardRemainTime shows a countdown while the reward is
 * pending or the client is disconnected. When the reward is ready, it shows the light-ball
 * animations and a ready label and enables the button. _lastShowLightBall holds the last shown
 * state, so the animators and label change only on a transition. Reset hides the balls and clears
 * the flag, so the next update applies the ready state again.
 */
using UnityEngine;
using LorleTor;

public class TimeRewardButton : UIButtonHolder
{
    [LorleTor.AutoMapping("LightBall00")]
    public Animator _aniLightBall00;

    [LorleTor.AutoMapping("LightBall01")]
    public Animator _aniLightBall01;

    [LorleTor.AutoMapping("LightBall02")]
    public Animator _aniLightBall02;

    bool _lastShowLightBall;

    public void Reset()
    {
        if(_lastShowLightBall)
        {
            _lastShowLightBall = false;

            _aniLightBall00.gameObject.SetActive(false);
            _aniLightBall01.gameObject.SetActive(false);
            _aniLightBall02.gameObject.SetActive(false);
        }

        UpdateRewardRemainTime();
    }

    public void UpdateRewardRemainTime()
    {
        // Rounding up keeps a remainder such as 0.2 seconds from showing as 00:00 while the button
        // is still disabled.
        int iLeftTimeSec = GlobalPlayData.Instance.MainPlayerData.TimeGetReward.LeftSec().CeilToInt();
        if(iLeftTimeSec < 0)
        {
            iLeftTimeSec = 0;
        }

        bool bShowLightBall;
        bool bShowDisconnectErr = (MainMono.Instance.IsConnectToServer == false);
        if(iLeftTimeSec > 0 || bShowDisconnectErr == true)
        {
            int hour, min, sec;
            if(!bShowDisconnectErr)
            {
                // For example, 3725 seconds gives 1, 2 and 5, shown as 1:02:05; 125 seconds gives
                // 0, 2 and 5, shown as 02:05.
                hour = iLeftTimeSec / 3600;
                min = (iLeftTimeSec % 3600) / 60;
                sec = iLeftTimeSec % 60;
            }
            else
            {
                // While disconnected the label shows 00:00 and the button stays disabled, even if
                // the reward is ready.
                hour = 0;
                min = 0;
                sec = 0;
            }

            if(hour == 0)
            {
                Label.text = string.Format("{0:d2}:{1:d2}", min, sec);
            }
            else
            {
                Label.text = string.Format("{0}:{1:d2}:{2:d2}", hour, min, sec);
            }

            bShowLightBall = false;
        }
        else
        {
            bShowLightBall = true;
        }

        if(_lastShowLightBall != bShowLightBall)
        {
            _aniLightBall00.gameObject.SetActive(bShowLightBall);
            _aniLightBall01.gameObject.SetActive(bShowLightBall);
            _aniLightBall02.gameObject.SetActive(bShowLightBall);

            if(bShowLightBall)
            {
                // Set only on the transition to ready; while the reward stays ready the label is
                // left unchanged.
                Label.text = WndManager.GetWndString(4, 1);

                _aniLightBall00.SetInteger("StartIndex", 0);
                _aniLightBall01.SetInteger("StartIndex", 2);
            }

            _lastShowLightBall = bShowLightBall;
        }

        // The button can be pressed only while the light balls show.
        Btn.isEnabled = bShowLightBall;
    }
}
