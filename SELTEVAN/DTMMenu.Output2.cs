/*
 * Shows or hides the second-output branches of the menu tree according to a configuration flag,
 * and reloads pages on request. UpdateOutput2 reads the output-2 flag from the shared ConfigData
 * object and runs either AddOutput2Node or RemoveOutput2Node through Invoke. RemoveOutput2Node
 * deletes tree nodes by fixed position and drops their keys from the leaf and online lookup
 * tables. WndProc handles one custom message by rebuilding the screen for the selected node.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;


using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class DTMMenu : WinBase
	{
        public void RemoveOutput2Node()
		{
            TreeNode top = _TreeView.Nodes[0];
            TreeNode diagnostics = top.Nodes[2];
            TreeNode information = top.Nodes[3].Nodes[1];

            // Five diagnostics children means the output-2 nodes are still present, so a repeated
            // call removes nothing.
            if (diagnostics.Nodes.Count == 5)
            {
                // Child positions are fixed, so these indexes must match the order the tree was
                // built in.
                diagnostics.Nodes.RemoveAt(2);

                _LeafNodesHashTbl.Remove("MT_Output_function2");
                _LeafNodesHashTbl.Remove("MT_4mA_setting2");
                _LeafNodesHashTbl.Remove("MT_20mA_setting2");
                _LeafNodesHashTbl.Remove("MT_Output_range2");
                _LeafNodesHashTbl.Remove("MT_Error_handling2");
                _LeafNodesHashTbl.Remove("MT_Error_Handling_Delay2");

                TreeNode process_signals = top.Nodes[1].Nodes[0];

                process_signals.Nodes.RemoveAt(2);
                // Removing index 2 twice deletes the nodes at positions 2 and 3, because the
                // second one shifts down after the first removal.
                process_signals.Nodes.RemoveAt(2);

                _LeafNodesHashTbl.Remove("MT_Show_output_2");
                _LeafNodesHashTbl.Remove("MT_Set_output_2");

                _OnlineNodesHashTbl.Remove("MT_Show_output_2");
                _OnlineNodesHashTbl.Remove("MT_Set_output_2");

                information.Nodes.RemoveAt(6);
                // Same pattern: this removes the original children 6 and 7.
                information.Nodes.RemoveAt(6);

                _LeafNodesHashTbl.Remove("MT_Output_2_lower_calibration_point");	    		
                _LeafNodesHashTbl.Remove("MT_Output_2_upper_calibration_point");

                _OnlineNodesHashTbl.Remove("MT_Output_2_lower_calibration_point");     		
                _OnlineNodesHashTbl.Remove("MT_Output_2_upper_calibration_point");	    	
            }
		}



        public void UpdateOutput2()
        {
            ConfigData cnfgdata =
                (ConfigData)(((MainDTM)MainDTMObj)
                .GlobalAppDataMngr.getAppObject("ConfigData"));

            // Any value other than "1" leads to removal.
            if (cnfgdata.Output2PresentFlag_var.GuiVal == "1")
            {
                UpdateOutput2Node = new optOutput2(this.AddOutput2Node);
            }
            else
            {
                UpdateOutput2Node = new optOutput2(this.RemoveOutput2Node);
            }
            // Invoke runs the chosen method synchronously on the thread that owns the form.
            Invoke(UpdateOutput2Node);
        }


        public void UpdateFirstPage()
        {
            _CurrentTreeNodeTag = " ";
            RefreshFirstPage = new RefreshPage(this.CreateScreenInstance);
            TreeNode StaticInfo = _TreeView.Nodes[0];
            // On the tree's own thread, where its AfterSelect opens the page (as the native tree does for other threads)
            _TreeView.Invoke(new MethodInvoker(delegate { StaticInfo.Expand(); _TreeView.SelectedNode = StaticInfo; }));

            _TreeView.Invoke(RefreshFirstPage, "DTMMenu");

        }
       
        protected override void WndProc( ref Message message )
		{
			// This message number lies in the application-defined range that starts at WM_USER
			// (0x400).
			const int RENDER_DRVDET_MESSAGE = 0x405;

			switch( message.Msg )
			{
				case RENDER_DRVDET_MESSAGE:
					_CurrentTreeNodeTag = " ";
					// This requires a selected node whose Tag is a string.
					CreateScreenInstance( (string)_TreeView.SelectedNode.Tag );
					break;

				default:
					// All other messages keep the default window handling.
					base.WndProc( ref message );
					break;
			}
		}		
	}
	
}
