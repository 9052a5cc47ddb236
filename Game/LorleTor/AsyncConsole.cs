/*
 * Reads console lines on a background thread and hands them to whichever thread calls Update. The
 * reader thread enqueues each non-empty line, and every Update call dequeues at most one. Update
 * splits that line on spaces and raises OnInputCommand with the lower-cased first word and the
 * remaining words as arguments. StopInput and Quit are ints accessed through Interlocked, so both
 * threads see the same flags.
 */
using System;
using System.Threading;


namespace LorleTor
{
	/*
	异步的命令行输入(输入一个 + 输出一个 + 输入一个...)
	 */
	public class AsyncConsole
	{
		public delegate void EventOnInputCommand(string cmd, string[] args);
		public event EventOnInputCommand OnInputCommand;
		public bool StopInput
		{
			get
			{
				// Adding zero is an atomic read of the flag shared with the input thread.
				int iTemp = System.Threading.Interlocked.Add(ref _stopInput, 0);
				return (0 == iTemp) ? false : true;
			}
			set
			{
				int val = (true == value) ? 1 : 0;
				System.Threading.Interlocked.Exchange(ref _stopInput, val);
			}
		}
		public bool Quit
		{
			get
			{
				int iTemp = System.Threading.Interlocked.Add(ref _quit, 0);
				return (0 == iTemp) ? false : true;
			}
			set
			{
				int val = (true == value) ? 1 : 0;
				System.Threading.Interlocked.Exchange(ref _quit, val);
			}
		}

		int _stopInput = 0;
		int _quit = 0;
		System.Threading.Thread _inputThread;
        TQueue<string> _cmdQueue = new TQueue<string>();

		public AsyncConsole()
		{
			_inputThread = new Thread(ProcessInput);
			_inputThread.Name = "AsyncConsoleThread";
			_inputThread.IsBackground = true;
			_inputThread.Start();
		}

		public void Update()
		{
            string cmd = PopCmdFromQueue();
			ProcessNativeCmd(cmd);
		}

		void ProcessNativeCmd(string cmd)
		{
			if (!String.IsNullOrEmpty(cmd))
			{
				// For example "Kick  bob 3" splits into three words, giving the command "kick" and
				// the arguments bob and 3. A line of only spaces yields no words and raises
				// nothing.
				string[] cmds = cmd.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (cmds.Length > 0)
				{
					// 是否有附带的参数
					string[] cmdArgs = new string[cmds.Length - 1];
					if (cmds.Length > 1)
					{
						for (int i = 0; i < cmds.Length - 1; i++)
						{
							cmdArgs[i] = cmds[i + 1];
						}
					}

					OnInputCommand(cmds[0].ToLower(), cmdArgs);
				}
			}
		}

		public void AddCmdToQueue(string cmd)
		{
            _cmdQueue.Enqueue(cmd);
		}
        string PopCmdFromQueue()
        {
            string cmd;
            if (_cmdQueue.TryDequeue(out cmd)) return cmd;
            return null;
        }
		void ProcessInput()
		{
            System.Threading.Thread.Sleep(500);
            while (false == Quit)
			{
				if (false == StopInput)
				{
					// ReadLine blocks, so setting Quit or StopInput takes effect only after the
					// next line arrives or input ends.
					string input = Console.ReadLine();
					if (null != input && input.Length > 0)
					{
						AddCmdToQueue(input);
					}
					Thread.Sleep(50);
				}
				else
				{
					Thread.Sleep(100);
				}
			}
		}
	}
}
