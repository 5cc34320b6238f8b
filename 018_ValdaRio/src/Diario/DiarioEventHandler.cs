/*
 * Event delegate that passes the sender and a single string value.
 */
namespace ValdaRio.Diario
{
    public delegate void StringEventHandler(object sender, string value);
}
