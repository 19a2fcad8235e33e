/*
 * Order-screen actions with explicit values; None is 3, so default(UserCommand) is Save.
 */
namespace Garrorio.Studio.Stock.Ordering
{
    public enum UserCommand
    {
        Save = 0,
        Order = 1,
        Received = 2,
        None = 3,
    }
}
