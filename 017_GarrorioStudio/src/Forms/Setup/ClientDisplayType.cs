/*
 * Two ways the client list can be displayed: as a list or as cards.
 */
using System.Collections.Generic;

namespace Garrorio.Studio.Forms.Setup
{
    public enum ClientDisplayType
    {
        List,
        Card
    }
}
