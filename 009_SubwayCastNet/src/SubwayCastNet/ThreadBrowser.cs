/*
 * Runs one handler over a list of string items on a fixed number of STA threads, one item per
 * thread. StartDownData blocks its caller: it polls the slots every 500 ms and starts a new thread
 * in any empty or finished slot with the next item. It then polls until no slot holds a live
 * thread before invoking the optional callback. Cancel sets the stop flag that these loops check
 * and aborts the threads in the slots. The slot list is built on the first start and reused, so
 * threadCount fixes its length.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace SubwayCastNet
{
    /// <summary>
    /// 多线程帮助类
    /// </summary>
    public class ThreadBrowser
    {
        /// <summary>
        /// When true, the callback first waits in a further loop until no slot reports Running.
        /// </summary>
        private bool IsAllCallBack = true;          //是否等待所以线程执行完毕 默认true
        //线程个数
        int threadCount;
        /// <summary>
        /// Shared by StartDownData and Cancel; reset at each start and checked between slot
        /// assignments and in the callback wait.
        /// </summary>
        bool EStop;
        private Encoding encoding = Encoding.UTF8;//设置编码格式，默认为UTF8
        //全部执行完后的回调函数
        Action<object> taskOver;
        //线程集合
        List<Thread> threadList;
        /// <summary>
        /// //创建线程个数（只需设置此参，系统默认是UTF8格式）
        /// </summary>
        /// <param name="threadCount">线程个数</param>
        /// <param name="isAllCallBack">是否等待其它线程结束再回调</param>
        public ThreadBrowser(int threadCount, bool isAllCallBack = true)
        {
            this.threadCount = threadCount;
            this.IsAllCallBack = isAllCallBack;
        }
        /// <summary>
        /// //创建线程个数
        /// </summary>
        /// <param name="threadCount">线程个数</param>
        /// <param name="encode">设置编码格式</param>
        /// <param name="isAllCallBack">是否等待其它线程结束再回调</param>
        public ThreadBrowser(int threadCount, Encoding encode, bool isAllCallBack = true)
        {
            this.threadCount = threadCount;
            this.encoding = encode;
            this.IsAllCallBack = isAllCallBack;
        }

        /// <summary>
        /// //关闭线程
        /// </summary>
        public void Cancel()
        {
            // Set before aborting so the dispatch loop stops handing out items instead of
            // refilling the freed slots.
            EStop = true;
            for (int i = 0; i < threadCount; i++)
            {
                // threadList stays null until the first StartDownData call, so Cancel before any
                // start only sets the flag.
                if (threadList != null && threadList[i] != null)
                {
                    try
                    {
                        // Abort errors are swallowed so one slot cannot stop the aborts of the
                        // rest.
                        threadList[i].Abort();
                    }
                    catch { }
                }

            }

        }
        /// <summary>
        /// //初始化线程对象
        /// </summary>
        private void InitThreadList()
        {
            // Only the first call builds the slots; later calls reuse them, so threads from an
            // earlier run keep their slot until they end.
            if (threadList == null)
            {
                threadList = new List<Thread>();
                for (int i = 0; i < threadCount; i++)
                {
                    // Null marks an empty slot that the dispatch loop fills.
                    threadList.Add(null);
                }
            }
        }
        public void StartDownData(List<string> list, Action<object> handle, Action<object> callback = null)
        {
            InitThreadList();
            this.taskOver = callback;//完成回调
            EStop = false;
            // Advances only when a thread is started with list[j], so no item is skipped or
            // dispatched twice.
            int j = 0;//列表游标
            // Example: threadCount 2 and 5 items; the first pass starts items 0 and 1, then each
            // pass after the 500 ms pause gives the next item to any slot whose thread has ended,
            // until j reaches 5.
            while (j < list.Count)
            {
                if (EStop) break;
                for (int i = 0; i < threadCount; i++)
                {
                    if (j >= list.Count || EStop) break;
                    // A live thread keeps its slot, also while it sleeps or waits; only a finished
                    // thread is replaced.
                    if (threadList[i] == null || !threadList[i].IsAlive)
                    {
                        if (threadList[i] != null && !threadList[i].IsAlive)
                        {
                            threadList[i].Abort();
                        }
                        // Each item gets its own new thread, and handle receives the item as its
                        // object argument.
                        threadList[i] = new Thread(new ParameterizedThreadStart(handle));
                        threadList[i].SetApartmentState(ApartmentState.STA);//线程单元状态设置成STA，单线程单元，很重要的，最初始浏览器不能显示就是这里的原因
                        threadList[i].Start(list[j++]);
                    }
                }
                Thread.Sleep(500);// 等待500毫秒 不让线程切换太频繁
            }
            //直接所有线程是否都执行完
            bool isbool = true;
            // Runs whether or not a callback was given, so the call returns only when every slot
            // is empty or its thread has ended.
            while (isbool)//没有回调函数也要执行完
            {
                int a = 0;
                for (int i = 0; i < threadCount; i++)
                {
                    if (threadList[i] == null || !threadList[i].IsAlive)
                    {
                        a++;
                    }
                }
                // Example: 3 slots with one thread still alive gives a = 2, so it sleeps and
                // counts again.
                if (a == threadCount) isbool = false;
                else Thread.Sleep(500);
            }
            //所有线程结束后执行回调 并且等所有线程执行完
            if (this.taskOver != null)
            {
                if (IsAllCallBack)
                {
                    // i advances only past a slot that is not Running, so the loop stays on a busy
                    // slot with 500 ms sleeps; EStop ends it early.
                    for (int i = 0; i < threadCount; )
                    {
                        if (EStop) break;
                        if (threadList[i] != null && threadList[i].ThreadState == ThreadState.Running)
                        {
                            Thread.Sleep(500);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }

                // The callback always receives null; IsAllCallBack only decides whether it waits
                // for the threads first.
                this.taskOver(null);
            }
        }
    }
}
