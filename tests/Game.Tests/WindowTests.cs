/*
 * Runs the client frame by frame through PlayerLoop.Step and presses buttons by sending OnClick
 * messages. The tests check that message boxes queue, that Keep window buttons and Escape work,
 * and that the top door calls back when it opens. The last test checks that AutoMapping fills
 * lists from children named with the field name and an index. StartClient and StepUntil come from
 * the static ClientLoop import.
 */
using System;
using System.Collections.Generic;
using LorleTor;
using UnityEngine;
using Xunit;
using static ClientLoop;

public class WindowTests
{
    static void Steps(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            // Each step simulates 0.033 s, so 40 steps is about 1.3 s.
            PlayerLoop.Step(0.033f);
        }
    }

    static void Click(string path)
    {
        GameObject.Find(path).SendMessage("OnClick");
    }

    [Fact]
    public void MsgBoxesShowOneAfterAnotherAndEachOkCallbackRunsAfterItsTween()
    {
        StartClient();
        int ok1 = 0, ok2 = 0;
        MsgBoxWndHandler.MsgBox("T1", "first", "", null, () => ok1++);
        MsgBoxWndHandler.MsgBox("T2", "second", "", null, () => ok2++);
        UILabel info = GameObject.Find("MsgBoxWnd/win/lbInfo").GetComponent<UILabel>();
        Assert.Equal("first", info.text);
        // Neither box in this test is expected to show a cancel button.
        Assert.Null(GameObject.Find("MsgBoxWnd/win/btnCancel"));
        Steps(40);

        Click("MsgBoxWnd/win/btnOK");
        // The OK callback does not run on the click itself, only later once StepUntil has advanced
        // frames.
        Assert.Equal(0, ok1);
        StepUntil(() => ok1 == 1);
        // The same label object now shows the queued second box, so the window is reused and not
        // rebuilt.
        Assert.Equal("second", info.text);
        Assert.Equal(0, ok2);
        Steps(40);

        Click("MsgBoxWnd/win/btnOK");
        StepUntil(() => ok2 == 1);
        Assert.Equal(1, ok1);
        Assert.False(MsgBoxWndHandler.IsMsgBoxRunning);
        Assert.Null(GameObject.Find("MsgBoxWnd"));
    }

    [Fact]
    public void KeepButtonsReachTheirHandlerMethodsAndEscapeClosesTheTopWindow()
    {
        StartClient();
        WndManager.Instance.RequestGUIShow(21);
        Steps(1);
        UILabel hours = GameObject.Find("KeepWnd/win/lbInfo1Value").GetComponent<UILabel>();
        Assert.Equal("0小時", hours.text);

        Click("KeepWnd/win/btnAdd");
        Click("KeepWnd/win/btnAdd");
        Click("KeepWnd/win/btnDec");
        Steps(1);
        // Two adds and one decrease, starting from 0, leave 1 hour.
        Assert.Equal("1小時", hours.text);

        Input.PressKey(KeyCode.Escape);
        Steps(1);
        Assert.Null(GameObject.Find("KeepWnd"));
        // Escape closes only the top window, and TitleWnd stays open.
        Assert.NotNull(GameObject.Find("TitleWnd"));
    }

    [Fact]
    public void TopDoorCallsItsFinishCallbackOnceOpen()
    {
        StartClient();
        int done = 0;
        TopDoorAnimWndHandler.Show(() => done++);
        StepUntil(() => done == 1);
        TopDoorAnimWndHandler.Close();
        // Runs further frames after Close so any closing work runs during the test.
        Steps(30);
    }

    class MappedItem { [AutoMapping] public UILabel lb; }

    class MappedLists
    {
        [AutoMapping(MaxLookUpNum = 2)] public List<UILabel> lbs;
        [AutoMapping(MaxLookUpNum = 2)] public List<GameObject> gos;
        [AutoMapping(MaxLookUpNum = 2)] public List<MappedItem> items;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    [Fact]
    public void ListsWithoutAnObjectNameMapTheFieldNameAndIndex()
    {
        var root = new GameObject("mapped");
        for (int i = 0; i < 2; i++)
        {
            // Child names are the field name followed by the index, with no object name given.
            Child(root, "lbs" + i).AddComponent<UILabel>();
            Child(root, "gos" + i);
            Child(Child(root, "items" + i), "lb").AddComponent<UILabel>();
        }
        var lists = new MappedLists();
        AutoMappingUtil.ProcessAutoMapping(lists, lists, root.transform);
        Assert.Equal("lbs1", lists.lbs[1].name);
        Assert.Equal("gos1", lists.gos[1].name);
        // Each item's lb field is found among that item's own children, under items1.
        Assert.Equal("items1", lists.items[1].lb.transform.parent.name);
        UnityEngine.Object.Destroy(root);
    }
}
