// Stand-in for Android's android.os.Handler (Mono.Android): posts work to a looper's queue.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper ?? Looper.MainLooper;
        }

        public Handler(Action<Message> handler) : this()
        {
            callback = handler;
        }

        protected Handler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Looper = Looper.MainLooper;
        }

        readonly Action<Message> callback;

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Post(action, 0, this);
            return true;
        }

        public bool Post(IRunnable runnable) => PostDelayed(runnable, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Post(action, delayMillis, this);
            return true;
        }

        public bool PostDelayed(IRunnable runnable, long delayMillis)
        {
            Looper.Post(runnable.Run, delayMillis, new RunnableToken(this, runnable));
            return true;
        }

        public bool PostAtFrontOfQueue(Action action) => Post(action);

        public void RemoveCallbacks(IRunnable runnable)
            => Looper.Remove((token, action) => token is RunnableToken r && r.Handler == this && r.Runnable == runnable);

        public void RemoveCallbacks(Action action)
            => Looper.Remove((token, a) => (token == this || (token is RunnableToken r && r.Handler == this)) && a == action);

        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
            => Looper.Remove((t, a) => t == this || (t is RunnableToken r && r.Handler == this));

        public bool SendMessage(Message message) => SendMessageDelayed(message, 0);

        public bool SendMessageDelayed(Message message, long delayMillis)
        {
            message.Target = this;
            Looper.Post(() => DispatchMessage(message), delayMillis, this);
            return true;
        }

        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });

        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendMessageDelayed(new Message { What = what }, delayMillis);

        public Message ObtainMessage(int what) => new Message { What = what, Target = this };

        public virtual void DispatchMessage(Message msg)
        {
            if (callback != null)
                callback(msg);
            else
                HandleMessage(msg);
        }

        public virtual void HandleMessage(Message msg)
        {
        }

        sealed class RunnableToken
        {
            public readonly Handler Handler;
            public readonly IRunnable Runnable;

            public RunnableToken(Handler handler, IRunnable runnable)
            {
                Handler = handler;
                Runnable = runnable;
            }
        }
    }

    [Register("android/os/Message", DoNotGenerateAcw = true)]
    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }

        public int Arg1 { get; set; }

        public int Arg2 { get; set; }

        public Java.Lang.Object Obj { get; set; }

        public Bundle Data { get; set; } = new Bundle();

        public Handler Target { get; set; }

        public static Message Obtain() => new Message();

        public void SendToTarget() => Target?.SendMessage(this);
    }
}
