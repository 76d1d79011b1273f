/*
 * Holds one menu item's name, status, function id and window name.
 */
using System;

namespace SELTEVAN
{
    internal struct ReposData
    {
        public String menu_item_name;
        public String menu_item_status;
        public Int32 function_id;
        public String window_name;
    }
}
