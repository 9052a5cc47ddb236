// Stand-in for the Unity community "TaskManager" (Task: a coroutine that can be started, stopped and asked
// whether it runs), run on a hidden MonoBehaviour. It sits in UnityEngine rather than the global namespace so
// that it does not hide System.Threading.Tasks.Task.
using System.Collections;

namespace UnityEngine
{
    public class Task
    {
        private class TaskRunner : MonoBehaviour { }
        private static TaskRunner runner;

        private readonly IEnumerator routine;
        private bool stopped;

        public bool Running { get; private set; }

        public Task(IEnumerator routine, bool autoStart)
        {
            this.routine = routine;
            if (autoStart) Start();
        }

        public void Start()
        {
            if (runner == null) runner = new GameObject("TaskManager").AddComponent<TaskRunner>();
            Running = true;
            runner.StartCoroutine(Wrapper());
        }

        public void Stop()
        {
            stopped = true;
            Running = false;
        }

        private IEnumerator Wrapper()
        {
            while (!stopped && routine.MoveNext()) yield return routine.Current;
            Running = false;
        }
    }
}
