/*
 * Names a list of IPlugin objects as its own type; it adds no members.
 */
using System.Collections.Generic;
using ActionGroups;

namespace Actions
{
    class PluginList : List<IPlugin>
    {
    }
}
