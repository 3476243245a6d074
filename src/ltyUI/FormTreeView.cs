/*
 * Shows the configuration data as a navigation tree with one root, one parent node for each
 * table-bound, displayable form whose table needs no parent, and one child node for each live row
 * of that table. The constructor replaces the designer's sample nodes with a tagged root and then
 * builds the first level through CreateParentNodes. RebuildTreeView, reached from
 * RefreshAllControls or the Refresh menu item, reuses those parent nodes, updates their titles,
 * regenerates their children through CreateAndDrawChildNodes and restores the earlier selection.
 * Every node carries an ltyNodeTag of object type and id, with id -1 for the root and parent
 * nodes, and child node names hold the object id as text so that Nodes.Find can locate them.
 * Selections reach the owner through the CallBackFn delegate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liberty.ltyUI;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;


namespace Liberty.ltyUI
{
    public partial class FormTreeView : ltyForm
    {
      
        #region public
        
        /// <summary>
        /// Both managers are stored before the tree is built because CreateParentNodes reads
        /// myFormManager.myFormList and myDBManager for the tables and object counts.
        /// </summary>
        public FormTreeView(ltyDBManager myDB, ltyLogger objLogger, ltyFormManager formManager)
        {
            // This call is required by the designer. 
            InitializeComponent();

            myLogger = objLogger;
            myDBManager = myDB;
            myFormManager = formManager;                 

            //Renew all the nodes on the tree
            treeViewMain.Nodes.Clear();
            // The root is rebuilt with a tag of E_None and id -1, so every node in the tree
            // carries an ltyNodeTag. Its name, NodeRoot, is the key that RebuildTreeView and
            // CreateParentNodes use to look it up.
            TreeNode myRootNode = new TreeNode("ltyConfig");
            myRootNode.ImageIndex = 0;
            myRootNode.Tag = new ltyNodeTag(ltyObjectManager.E_Object_t.E_None, -1);
            myRootNode.Name = "NodeRoot";
            treeViewMain.Nodes.Add(myRootNode);
            treeViewMain.SelectedNode = myRootNode;

            // Only the first level is created here; the per-object child nodes appear once
            // RebuildTreeView runs.
            CreateParentNodes(myRootNode);

            myRootNode.Expand();
        } //FormTreeView()
       
        //--------------------------------------------------------------------------------

        public override void RefreshAllControls()
        {
            // Keeps the parent nodes made by the constructor and rebuilds only their titles and
            // children.
            RebuildTreeView();
        }    

        //--------------------------------------------------------------------------------

        public void SetToNode(ltyNodeTag nodeTag)
        {
            // The search starts at the root. Setting SelectedNode raises AfterSelect while the
            // handler is attached, so CallBackFn also receives the tag. Nothing is selected if no
            // node matches.
            SetSelectedNode(GetRootNode(), nodeTag);
        }
        #endregion

        #region private

        private bool RebuildTreeView()
        {
            TreeNode myRootNode;
            TreeNode myParentNode;
            TreeNode mySelectedNode;

            //Get the Node and the tag for the selected node        
            try
            {
                // Reading Tag through a null SelectedNode throws, and the catch turns that into
                // mySelectedNode = null. Only mySelectedNode is used later.
                ltyNodeTag selectedTag = (ltyNodeTag)treeViewMain.SelectedNode.Tag;
                mySelectedNode = treeViewMain.SelectedNode;
                TreeNode parentNode = treeViewMain.SelectedNode.Parent;

            }
            catch
            {
                mySelectedNode = null;
            }

            //Assign the root node and iterate over all of the children
            myRootNode = treeViewMain.Nodes["NodeRoot"];

            // Uses the same filter as CreateParentNodes, so each form visited here corresponds to
            // a parent node created there.
            for (int formIndex = 0; formIndex < this.myFormManager.myFormList.Count; formIndex++)
            {
                ltyForm form = myFormManager.myFormList[formIndex];

                if( form.IsTableBound() && form.CanDisplay(true))
                {
                    ltyObjectManager.E_Object_t formType = form.GetObjectType();
                    ltyTable table = myDBManager.GetTableViaType(formType);
                    int objectCount = myDBManager.GetObjectCount(formType);
                    if (false == table.MustHaveParent())
                    {
                        // Parent nodes are found by their tag (formType, -1) among the direct
                        // children of the root.
                        myParentNode = GetNodeViaTag(myRootNode, new ltyNodeTag(formType, -1));
                        if ( table.canCRD())
                        {

                            // For example, a canCRD table nicknamed Zones that holds 3 objects is
                            // titled "Zones (3)". A table without canCRD shows only its nickname
                            // and keeps its existing children.
                            myParentNode.Text = table.GetNickName() + " (" + myDBManager.GetObjectCount(formType) + ")";
                        }
                        else
                        {
                            myParentNode.Text = table.GetNickName();
                        }


                        //Create all child nodes of this root node
                        if (table.canCRD())
                        {
                            // BeginUpdate and EndUpdate suspend repainting while all children of
                            // this parent are replaced.
                            treeViewMain.BeginUpdate();
                            // Clearing away the selected node selects another (Mono raises
                            // AfterSelect for it): no selection of the user's to report.
                            treeViewMain.AfterSelect -= new TreeViewEventHandler(treeViewMain_AfterSelect);
                            myParentNode.Nodes.Clear();
                            treeViewMain.AfterSelect += new TreeViewEventHandler(treeViewMain_AfterSelect);

                            // Regenerates every child of this parent from the current rows of its
                            // DataTable.
                            CreateAndDrawChildNodes(formType, myParentNode);
                            treeViewMain.EndUpdate();
                        }
                    }
                }                

            } //FOR

            //Make the previously selected node selected again
            if (mySelectedNode != null)
            {
                // The earlier node is matched by Name only: the object id text for children, or
                // Node plus the nickname for parents. Find searches below the root, so a
                // previously selected root is not found. When several nodes share a name, the
                // first in tree order is chosen.
                ltyNodeTag myTag = (ltyNodeTag)mySelectedNode.Tag;
                string mySelectedName = mySelectedNode.Name;
                TreeNode[] myFoundNodes = treeViewMain.Nodes[0].Nodes.Find(mySelectedName.ToString(), true);
                if (myFoundNodes.Length > 0)
                {
                    myFoundNodes[0].EnsureVisible();
                    // Reselecting with the handler detached restores the view without sending the
                    // tag to CallBackFn again.
                    treeViewMain.AfterSelect -= new TreeViewEventHandler(treeViewMain_AfterSelect);
                    treeViewMain.SelectedNode = myFoundNodes[0];
                    treeViewMain.AfterSelect += new TreeViewEventHandler(treeViewMain_AfterSelect);
                }
            }
            else
            {
                Console.WriteLine("Selected Bookmark is NULL");
            }

            // Returns true on every path.
            return true;
        }

        //--------------------------------------------------------------------------------

        private void CreateAndDrawChildNodes(ltyObjectManager.E_Object_t objType, TreeNode myParentNode)
        {

            // Adds one child node for each row of the objType table that is neither Deleted nor
            // Detached. Rows are addressed by raw index because a Deleted row stays in
            // DataTable.Rows until changes are accepted; skipping such rows keeps index i aligned
            // with GetObjectFromDataTableViaIndex and GetTagViaIndex. Each child gets the tag
            // (objType, primary key), the object id as its Name and an icon index from
            // GetObjectId.
            TreeNode myChildNode;
            ltyObject objectRef;
            
            switch (objType)
            {
                            
                // Only primary channels get nodes, and each node shows the channel's GetTag text.
                // The icon index is read once, before the loop.
                case ltyObjectManager.E_Object_t.E_Channel:
                    ltyChannel myChannel;
                    DataTable myDataTable;
                    myDataTable = myDBManager.GetTableViaType(objType).m_DataTable;
                    int imageIndex = ltyObjectManager.GetObjectId(objType);
                    for (int i = 0; i < myDBManager.GetRawObjectCount(objType); i++)
                    {
                        DataRowState currentRowState = myDataTable.Rows[i].RowState;
                        if (currentRowState != DataRowState.Deleted && currentRowState != DataRowState.Detached)
                        {                           
                             myChannel = myDBManager.GetObjectFromDataTableViaIndex<ltyChannel>(objType, i);
                             if (myChannel.IsPrimaryChannel() == true)
                             {
                                 myChildNode = new TreeNode();
                                 myChildNode.Tag = new ltyNodeTag(objType, myChannel.GetPrimaryKey());
                                 myChildNode.ImageIndex = imageIndex;
                                 myChildNode.SelectedImageIndex = myChildNode.ImageIndex;
                                 myChildNode.Text = myChannel.GetTag();
                                 myChildNode.Name = myChannel.GetId().ToString();
                                 myParentNode.Nodes.Add(myChildNode);
                                 
                             }                            
                        }                        
                        
                    }

                    //Handle the Multi Mode channels - multi-mode channel nodes have a different icon depending on if
                    //they have child channels or not, so we must get a list of channels that actually have children first
                    List<int> channelKeysWithChildren = myDBManager.GetListOfChannelsWithChildren();
                    // This second pass runs after every primary channel node exists, so the nodes
                    // can be found by name. The node of each channel key that has children gets
                    // the E_IconMultiModeChannel icon. The lookup takes the first node under the
                    // root named with that channel's id, which requires that such a node exists.
                    for (int k = 0; k < channelKeysWithChildren.Count; k++)
                    {
                        int myKey = channelKeysWithChildren[k];
                        ltyChannel myMultiModeChannelWithChildren = myDBManager.GetChannelViaKey(myKey);
                        TreeNode[] myNodeArray = treeViewMain.Nodes[0].Nodes.Find(myMultiModeChannelWithChildren.GetId().ToString(), true);
                        TreeNode myNodeToChange = myNodeArray[0];
                        myNodeArray[0].ImageIndex = (int)ltyObjectManager.E_ObjectIcon_t.E_IconMultiModeChannel;
                        myNodeToChange.SelectedImageIndex = myNodeToChange.ImageIndex;
                    }

                    break;
               
                // Uses the same row scan as for channels, but leaves out personalities flagged
                // isDynamic. The node text comes from GetTagViaIndex with the raw row index.
                case ltyObjectManager.E_Object_t.E_Personality:
                    
                    for (int i = 0; i < myDBManager.GetRawObjectCount(objType); i++)
                    {
                        DataRowState currentRowState = myDBManager.GetTableViaType(objType).m_DataTable.Rows[i].RowState;
                        if (currentRowState != DataRowState.Deleted && currentRowState != DataRowState.Detached)
                        {                           
                             ltyPersonality myPersonality = myDBManager.GetObjectFromDataTableViaIndex<ltyPersonality>(objType, i);
                             //dont show dynamically created objects
                             if (myPersonality.isDynamic == false)
                             {

                                 myChildNode = new TreeNode();
                                 myChildNode.Tag = new ltyNodeTag(objType, myPersonality.GetPrimaryKey());
                                 myChildNode.ImageIndex = ltyObjectManager.GetObjectId(objType);
                                 myChildNode.SelectedImageIndex = myChildNode.ImageIndex;
                                 myChildNode.Text = myDBManager.GetTagViaIndex(objType, i);
                                 myChildNode.Name = myPersonality.GetId().ToString();
                                 myParentNode.Nodes.Add(myChildNode);
                             }
                        }
                    }

                    break;

                // Every live row becomes a node, with no filtering on the object's content.
                default:
                    //handle types other than channel here
                    for(int i = 0; i < myDBManager.GetRawObjectCount(objType); i++)
                    {
                        DataRowState currentRowState = myDBManager.GetTableViaType(objType).m_DataTable.Rows[i].RowState;
                        if (currentRowState != DataRowState.Deleted && currentRowState != DataRowState.Detached)
                        {
                            objectRef = myDBManager.GetObjectFromDataTableViaIndex(objType, i);

                            myChildNode = new TreeNode();
                            myChildNode.Tag = new ltyNodeTag(objType, objectRef.GetPrimaryKey());
                            myChildNode.ImageIndex = ltyObjectManager.GetObjectId(objType);
                            myChildNode.SelectedImageIndex = myChildNode.ImageIndex;
                            myChildNode.Text = myDBManager.GetTagViaIndex(objType, i);
                            myChildNode.Name = objectRef.GetId().ToString();
                            myParentNode.Nodes.Add(myChildNode);
                        }
                        
                    }
                    break;
            }        

        } //CreateAndDrawChildNodes()
        
        //--------------------------------------------------------------------------------

        private void treeViewMain_AfterSelect(object sender, TreeViewEventArgs e)
        {                      
            
            // Forwards the selected node's tag to CallBackFn, then looks the node up again by its
            // objectId text under the root and selects the first match. Any exception in this
            // block is swallowed by the empty catch, after whatever ran before it. Such exceptions
            // include a CallBackFn that was never assigned, a Tag that is not an ltyNodeTag, or a
            // Find that returns no node.
            if (treeViewMain.SelectedNode != null)
            {
                try
                {
                    //Get the Node and the tag for the selected node 
                    TreeNode myNode = treeViewMain.SelectedNode;
                    ltyNodeTag myTag = (ltyNodeTag)myNode.Tag;


                    //Check if the myTag is null, if so... we are at the root
                    if (myNode.Tag != null)
                    {
                        // The callback runs first, so it still fires when the lookup below finds
                        // nothing.
                        this.CallBackFn.Invoke(myTag);                        
                        TreeNode[] mySelectedNode = GetRootNode().Nodes.Find(myTag.objectId.ToString(), true);                        
                        TreeNode myFoundSelectedNode = mySelectedNode[0];
                        treeViewMain.SelectedNode = myFoundSelectedNode;
                        
                    }
                }
                catch
                {
                }
            }
        } //treeViewMain_AfterSelect()

        //--------------------------------------------------------------------------------

        private bool SetSelectedNode(TreeNode parentNode, ltyNodeTag tag)
        {
            // Scans the descendants of parentNode depth-first for a node whose tag matches on both
            // objectType and objectId, and selects it through SelectedNode, which raises
            // AfterSelect. The returned flag is set only for a match at this level. When the
            // recursive call selects a deeper node, its result is not read and the scan continues
            // with the later siblings.
            TreeNode childNode;
            bool found = false;
                        
            for (int childIndex = 0; childIndex < parentNode.Nodes.Count; childIndex++)
            {
                childNode = parentNode.Nodes[childIndex];
                ltyNodeTag childTag = (ltyNodeTag)childNode.Tag;

                if (childTag.objectType == tag.objectType && childTag.objectId == tag.objectId)
                {
                    treeViewMain.SelectedNode = childNode;
                    found = true;
                    break;
                }

                if (childNode.Nodes.Count > 0)
                {
                    SetSelectedNode(childNode, tag);
                }
                else
                {
                    childTag = (ltyNodeTag)childNode.Tag;
                    if (childTag.objectType == tag.objectType && childTag.objectId == tag.objectId)
                    {
                        treeViewMain.SelectedNode = childNode;
                        found = true;
                        break;
                    }
                }
            } //FOR

            return found;
        }

        //--------------------------------------------------------------------------------

        private TreeNode GetRootNode()
        {
            // The constructor leaves the root as the only top-level node, so it is always at index
            // 0.
            return treeViewMain.Nodes[0];
        }

        //--------------------------------------------------------------------------------

        private TreeNode GetNodeViaPrimaryKey(int primaryKey)
        {
            TreeNode node = new TreeNode();

            return node;
        }

        //--------------------------------------------------------------------------------

        #region Context Menu Items Actions
        private void toolStripMenuItemExpandAll_Click(object sender, EventArgs e)
        {
            treeViewMain.ExpandAll();
        }

        //--------------------------------------------------------------------------------

        private void ToolStripMenuItemCollapseAll_Click(object sender, EventArgs e)
        {
            treeViewMain.CollapseAll();
        }

        //--------------------------------------------------------------------------------

        private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            // Same effect as RefreshAllControls: the titles and children are rebuilt and the
            // selection is restored.
            RebuildTreeView();
        }
        #endregion

        //--------------------------------------------------------------------------------

        private void CreateParentNodes(TreeNode myRootNode)
        {
            // The parameter is replaced by the node named NodeRoot, and that node's children are
            // cleared, so a repeated call rebuilds the whole first level from scratch.
            TreeNode myParentNode;

            //Create a parent node for each FormUI that has a DataTable attached
            myRootNode = treeViewMain.Nodes["NodeRoot"];
            myRootNode.Nodes.Clear();

            for (int formIndex = 0; formIndex < this.myFormManager.myFormList.Count; formIndex++ )
            {
                ltyForm form = myFormManager.myFormList[formIndex];
                if( form.IsTableBound() && form.CanDisplay(true))
                {
                    ltyObjectManager.E_Object_t formType = form.GetObjectType();
                    ltyTable table = myDBManager.GetTableViaType(formType);
                    int objectCount = myDBManager.GetObjectCount(formType);
                    if (false == table.MustHaveParent())
                    {


                        //Create a parent node
                        if (table.canCRD())
                        {
                            // For example, the nickname Banks with 4 objects gives the title
                            // "Banks (4)"; RebuildTreeView later rewrites titles in the same
                            // format.
                            myParentNode = new TreeNode(table.GetNickName() + " (" + myDBManager.GetObjectCount(formType) + ")");
                        }
                        else
                        {
                            myParentNode = new TreeNode(table.GetNickName());
                        }

                        // The id -1 marks a parent node, and RebuildTreeView finds the node again
                        // by this tag. The Name, Node plus the nickname, is what the selection
                        // restore matches for parents.
                        myParentNode.Tag = new ltyNodeTag(table.GetTypeOfTable(), -1);
                        myParentNode.Name = "Node" + table.GetNickName();
                        // Parent nodes and their children take the same icon index from
                        // GetObjectId, apart from channels that get the multi-mode icon.
                        myParentNode.ImageIndex = ltyObjectManager.GetObjectId(formType);
                        myParentNode.SelectedImageIndex = myParentNode.ImageIndex;
                        myRootNode.Nodes.Add(myParentNode);
                    }
                }                

            } //FOR
            
        }

        //--------------------------------------------------------------------------------

        private TreeNode GetNodeViaTag(TreeNode rootNode, ltyNodeTag myTag)
        {
            // Checks the direct children of rootNode in order and stops at the first whose tag
            // matches on objectId and objectType. The recursive call's return value is not used,
            // so the result is that matching child, or the last child checked when none matches,
            // or null when rootNode has no children.
            TreeNode foundNode = null;

            //Find the node we are looking for
            for(int i = 0; i < rootNode.GetNodeCount(false); i++)
            {
                foundNode = rootNode.Nodes[i];
                ltyNodeTag nodeTag = (ltyNodeTag)foundNode.Tag;

                if(nodeTag.objectId == myTag.objectId && nodeTag.objectType == myTag.objectType)
                {
                    break;
                }

                if (foundNode.GetNodeCount(false) > 0)
                {
                    GetNodeViaTag(foundNode, myTag);
                }
                
            }

            return foundNode;
        }

        #endregion

        //--------------------------------------------------------------------------------

        public CallBackFnType CallBackFn
        {
            // Read on every AfterSelect. Until it is assigned, invoking it throws inside the
            // handler's try block and the selection is not reported.
            get { return m_CallBackFn; }
            set { m_CallBackFn = value; }
        }

    }
}
