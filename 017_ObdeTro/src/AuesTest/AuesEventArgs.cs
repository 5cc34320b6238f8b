/*
 * Completion arguments for three asynchronous service operations. Each only passes the error, the
 * cancellation flag and the caller's state to AsyncCompletedEventArgs and carries no result, so a
 * handler learns of success only from a null Error with Cancelled false.
 */
using System;
using System.ComponentModel;

namespace ObdeTro.AuesTest
{
    public class SetReconocimientoMedicoCompletedEventArgs : AsyncCompletedEventArgs
    {
        public SetReconocimientoMedicoCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { }
    }

    public class GeneraCitacionCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GeneraCitacionCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { }
    }

    public class AsignaResultadoCompletedEventArgs : AsyncCompletedEventArgs
    {
        public AsignaResultadoCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { }
    }
}
