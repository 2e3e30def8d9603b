/*
 * Runs the main window of the editor: a tree on the left chooses which settings page is shown on
 * the right, and the File, Transfer, Model, Region and Port menus load, save, print and transfer
 * one shared DataManager held by YCE12Utility. New, Open and Read from Radio each build a new
 * DataManager, install it with SetDataManager and then call Initialize, which disposes the cached
 * pages and rebuilds the tree from resource names. TreeDisplayChanged then hides or shows
 * branches, using node copies stored by setVisibleChangeNodes, according to the data.
 * treeViewStart_AfterSelect maps the selected node through three name tables to a page type, which
 * UpdateDisplay creates once by reflection and caches. The startup mode, YCE12 or YCE15, decides
 * which branches, menus and toolbar buttons exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Index of the top-level node on the selected path, set in treeViewStart_AfterSelect
        /// together with the two IDs below; each of those is -1 when the selected node is not that
        /// deep.
        /// </summary>
        internal int SelectedID { get; private set; }
        /// <summary>
        /// Index of the level-one node on the selected path, or -1 when a root is selected; unlike
        /// the other two IDs it can also be set from outside the class.
        /// </summary>
        internal int SelectedSubID { get; set; }
        /// <summary>
        /// Position of a selected level-two node among its visible siblings, or -1; in the channel
        /// group branches this can differ from the page slot AfterSelect picks, because hidden
        /// groups shift the nodes.
        /// </summary>
        internal int SelectedGrandChildrenID { get; private set; }
        /// <summary>
        /// Whether a blank, unsaved EXP channel node should follow the real ones under the EXP
        /// root. The setter marks _ChangedNewNodeValue only when the value really changes, so the
        /// next AfterSelect rebuilds the branch once; setting the same value again does nothing
        /// extra.
        /// </summary>
        internal bool EXPChannelsNewNode
        {
            get { return _EXPChannelsNewNode; }
            set
            {
                if (_EXPChannelsNewNode != value)
                {
                    _ChangedNewNodeValue = true;
                }

                _EXPChannelsNewNode = value;
            }
        }

        /// <summary>
        /// Same pattern for the RG node under the usable channels branch: a change marks
        /// _ChangedRGNodeValue, which SetRGChannelsSubNode clears when it rebuilds that node's
        /// children.
        /// </summary>
        internal bool RGChannelsNewNode
        {
            get { return _RGChannelsNewNode; }
            set
            {
                if (_RGChannelsNewNode != value)
                {
                    _ChangedRGNodeValue = true;
                }

                _RGChannelsNewNode = value;
            }
        }

        /// <summary>
        /// Root text to page type name. Root node names equal these keys, so AfterSelect finds a
        /// root's page with _MainControls[node.Name]; Initialize creates the roots by walking these
        /// keys.
        /// </summary>
        private readonly Dictionary<string, string> _MainControls;
        /// <summary>
        /// Root key to the page type names of its children, indexed by the child's position; for
        /// the EXP root every child uses entry 0.
        /// </summary>
        private readonly Dictionary<string, string[]> _SubControls = new Dictionary<string, string[]>();

        /// <summary>
        /// Root key, then child key, to the page type names of grandchildren; the channel group
        /// arrays are indexed by the slot AfterSelect derives from the node name, not by the
        /// visible position.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string[]>> _GrandChildrenControls = new Dictionary<string, Dictionary<string, string[]>>();
        /// <summary>
        /// Page currently shown in panelStartB, or null right after Initialize; Save, Save As,
        /// Print, Program to Radio and closing ask it through IFormBase whether its input is
        /// complete.
        /// </summary>
        private Form _DispForm;
        /// <summary>
        /// Pages already created, keyed by type name, so returning to a page reuses the same
        /// instance and its state; Initialize disposes all of them when new data is installed.
        /// </summary>
        private Dictionary<string, Form> _CreateForm = new Dictionary<string, Form>();

        /// <summary>
        /// Deep copies of the branches whose children come and go, taken by setVisibleChangeNodes
        /// after each rebuild; TreeDisplayChanged takes nodes from these copies when it puts
        /// branches back.
        /// </summary>
        private Dictionary<string, TreeNode> _VisibleChangeAbleTreeNode = new Dictionary<string, TreeNode>();
        private bool _EXPChannelsNewNode;
        /// <summary>
        /// Pool of reusable EXP child nodes, one per possible EXP channel, refilled by Initialize;
        /// SetEXPChannelsSubNode adds nodes from it when the branch needs more children.
        /// </summary>
        private List<TreeNode> _EXPChannelsSubNode = new List<TreeNode>();
        /// <summary>
        /// Set when EXPChannelsNewNode changes and cleared at the end of SetEXPChannelsSubNode;
        /// AfterSelect checks it to know the EXP branch must be rebuilt.
        /// </summary>
        private bool _ChangedNewNodeValue;
        private bool _RGChannelsNewNode;
        /// <summary>
        /// RG counterpart of the pool above, read by SetRGChannelsSubNode.
        /// </summary>
        private List<TreeNode> _RGChannelsSubNode = new List<TreeNode>();
        private bool _ChangedRGNodeValue;

        /// <summary>
        /// Channel edit state exposed through the public properties below; within this class it is
        /// only stored, never read.
        /// </summary>
        private int _ChannelEditGroup;
        private int _ChannelIndex;
        public bool _ChannelEditMode;

        /// <summary>
        /// Model, region code and destination of the data in use when Read from Radio starts;
        /// afterReadModelAndDestination reads _RegionCode back to compare with, or restore over,
        /// the region that was read.
        /// </summary>
        private int _ModelCode;

        private int _RegionCode;

        private string _Destination;

        public int ChannelEditGroup
        {
            get { return _ChannelEditGroup; }
            set
            {
                _ChannelEditGroup = value;
            }
        }

        public int ChannelIndex
        {
            get { return _ChannelIndex; }
            set
            {
                _ChannelIndex = value;
            }
        }

        public bool ChannelEditMode
        {
            get { return _ChannelEditMode; }
            set
            {
                _ChannelEditMode = value;
            }
        }

        /// <summary>
        /// The parameterless constructor starts in YCE12 mode, which has the Advanced Setup and EXP
        /// roots and keeps the Region menu.
        /// </summary>
        public MainFrame()
            : this(YCE12Utility.StartupMode.YCE12)
        {
        }

        /// <summary>
        /// Builds the controls, then lets initialize store the startup mode in the shared
        /// DataManager, and in YCE15 mode drop the Region menu, before anything below reads
        /// StartupMode. The tree itself is not built here; Initialize does that once data has been
        /// installed.
        /// </summary>
        internal MainFrame(YCE12Utility.StartupMode startupMode)
        {
            InitializeComponent();

            initialize(startupMode);

            string[] position;

            pictureBoxLogo.Visible = false;
            Bitmap iconBitmap = new Bitmap(YCE12Resources.New_DallaLio);
            iconBitmap.MakeTransparent();
            pictureBoxLogo.Image = iconBitmap;

            // One menu item per code in ModelList, all with the same caption; the code is kept in
            // Tag, which the model handlers, changeModelAndDestination and createSaveData read
            // back as an int.
            foreach (int modelCode in YCE12Utility.ModelList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "HX870";
                item.Tag = modelCode;
                item.Click += new EventHandler(toolStripModelItem_Click);
                this.toolStripMenuItemModel.DropDownItems.Add(item);
            }

            // Region items carry the destination string as both caption and Tag; SetDestination
            // matches on the caption, the other handlers read the Tag.
            foreach (string destination in YCE12Utility.DestinationList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = destination;
                item.Tag = destination;
                item.Click += new EventHandler(toolStripDestinationItem_Click);
                this.toolStripMenuItemDestination.DropDownItems.Add(item);
            }

            Text = YCE12Utility.CaptionStart;

            // These three roots exist in both modes, and Initialize adds the tree roots by walking
            // these keys.
            _MainControls = new Dictionary<string, string>()
            {
                {YCE12Resources.Menu01 , typeof(FormSetupMenu).Name},
                {YCE12Resources.Menu02 , typeof(FormDSCLogData).Name},
                {YCE12Resources.Menu03 , typeof(FormGPSLogData).Name},
            };

            // Only YCE12 mode gets the Advanced Setup and EXP roots; in YCE15 the Menu04 and
            // Menu05 entries added below to the other maps are never reached from the tree.
            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                _MainControls.Add(YCE12Resources.Menu04, typeof(FormAdvancedSetup).Name);
                _MainControls.Add(YCE12Resources.Menu05, typeof(FormEXPChannels).Name);
            }

            // Order must match the seven children Initialize gives Menu01 (Menu01_01 to
            // Menu01_07), because AfterSelect indexes this array by the child's Index; the weather
            // child is last, so hiding it shifts no other child.
            position = new string[] {typeof(FormDSCSetup).Name, 
                                    typeof(FormGMSetup).Name, 
                                    typeof(FormWaypointSetup).Name, 
                                    typeof(FormChannelsSetup).Name, 
                                    typeof(FormGPSSetup).Name, 
                                    typeof(FormConfiguration).Name, 
                                    typeof(FormATISSetup).Name
            };

            _SubControls.Add(YCE12Resources.Menu01, position);

            // Matches the three Menu02 children in order.
            position = new string[] {typeof(FormTransmittedLogs).Name, 
                                     typeof(FormRXDistressLogs).Name, 
                                     typeof(FormRXOtherCallLogs).Name
            };

            _SubControls.Add(YCE12Resources.Menu02, position);

            // Matches the three Menu04 children in order; the third entry is the page for the
            // usable channels node itself, whose children use _GrandChildrenControls.
            position = new string[] {typeof(FormAdvancedDSCSetup).Name, 
                                     typeof(FormAdvancedATISSetup).Name, 
                                     typeof(FormAdvancedUsableChannels).Name
            };

            _SubControls.Add(YCE12Resources.Menu04, position);

            // A single entry: every EXP channel child opens this same edit page.
            position = new string[] { typeof(FormEXPChannelsEdit).Name };
            _SubControls.Add(YCE12Resources.Menu05, position);

            Dictionary<string, string[]> subDic = null;
            subDic = new Dictionary<string, string[]>();
            // Grandchildren of Menu01_01 and Menu01_03 are fixed, two each, so their visible
            // position is the array index.
            position = new string[] { typeof(FormIndividualDirectory).Name, 
                                     typeof(FormGroupDirectory).Name
            };
            subDic.Add(YCE12Resources.Menu01_01, position);
            position = new string[] { typeof(FormWaypointDirectory).Name, 
                                     typeof(FormRouteDirectory).Name
            };
            subDic.Add(YCE12Resources.Menu01_03, position);

            // Channel group pages in slot order group 1, 2, 3, RG, WX, EXP; AfterSelect turns a
            // node name into one of these six slots because the visible children of Menu01_04
            // change with the data.
            position = new string[] { typeof(FormChannelsSetupCHGroup1).Name, 
                                    typeof(FormChannelsSetupCHGroup2).Name, 
                                    typeof(FormChannelsSetupCHGroup3).Name, 
                                    typeof(FormChannelsSetupRGCHGroup).Name, 
                                    typeof(FormChannelsSetupWXCHGroup).Name, 
                                    typeof(FormChannelsSetupEXPCHGroup).Name 
            };
            subDic.Add(YCE12Resources.Menu01_04, position);

            _GrandChildrenControls.Add(YCE12Resources.Menu01, subDic);

            subDic = new Dictionary<string, string[]>();
            // Same slots for the usable channels pages, with no EXP entry: group 1, 2, 3, RG, WX.
            position = new string[] { typeof(FormUsableChannelsCHGroup1).Name, 
                                    typeof(FormUsableChannelsCHGroup2).Name, 
                                    typeof(FormUsableChannelsCHGroup3).Name, 
                                    typeof(FormUsableChannelsRGCHGroup).Name, 
                                    typeof(FormUsableChannelsWXCHGroup).Name 
            };
            subDic.Add(YCE12Resources.Menu04_03, position);

            _GrandChildrenControls.Add(YCE12Resources.Menu04, subDic);
        }

        /// <summary>
        /// Resets the window for freshly installed data: drops the cached pages, clears a pending
        /// EXP node, syncs the Model and Region menus, rebuilds the whole tree from resource names,
        /// stores copies of the variable branches, selects the first root and trims the tree to the
        /// data. Always returns true.
        /// </summary>
        internal bool Initialize()
        {
            if (_DispForm != null)
            {
                _DispForm.Refresh();
            }
            
            // Each cached page is detached from the panel before it is disposed; the dictionary is
            // cleared only after the loop, since removing entries while enumerating Keys would
            // throw.
            foreach (string tag in _CreateForm.Keys)
            {
                this.panelStartB.Controls.Remove(_CreateForm[tag]);
                _CreateForm[tag].Dispose();
            }

            _CreateForm.Clear();
            _DispForm = null;
            // A new EXP channel that was not saved belongs to the data that is replaced.
            EXPChannelsNewNode = false;

            DataManager dataManager = YCE12Utility.GetDataManager();

            // Every model item ends up checked, and the status label is left with the caption of
            // the last one.
            foreach (ToolStripMenuItem item in this.toolStripMenuItemModel.DropDownItems)
            {
                item.Checked = true;
                this.toolStripStatusLabelStartC.Text = item.Text;
            }

            // Region items are checked by comparing their Tag with the destination carried by the
            // new DataManager, which the load paths set before installing it.
            foreach (ToolStripMenuItem item in this.toolStripMenuItemDestination.DropDownItems)
            {
                if ((string)item.Tag == dataManager.CurrentDestination)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }

            // The rebuild starts from an empty tree, so no node from the previous data survives in
            // the view.
            this.treeViewStart.Nodes.Clear();

            foreach (string tag in _MainControls.Keys)
            {
                // A node's Name equals its key so that findNode and the control maps can look it
                // up by resource string.
                TreeNode node = new TreeNode(tag);
                node.Name = tag;
                this.treeViewStart.Nodes.Add(node);

                if (tag == YCE12Resources.Menu01)
                {
                    List<string> childNodeNames = new List<string>();
                    childNodeNames.Add(YCE12Resources.Menu01_01);
                    childNodeNames.Add(YCE12Resources.Menu01_02);
                    childNodeNames.Add(YCE12Resources.Menu01_03);
                    childNodeNames.Add(YCE12Resources.Menu01_04);
                    childNodeNames.Add(YCE12Resources.Menu01_05);
                    childNodeNames.Add(YCE12Resources.Menu01_06);
                    childNodeNames.Add(YCE12Resources.Menu01_07);

                    foreach (string childNodeName in childNodeNames)
                    {
                        TreeNode childNode = null; 

                        // Menu01_01 and Menu01_03 get two fixed grandchildren each, in the order
                        // of their two-entry page arrays.
                        if(childNodeName == YCE12Resources.Menu01_01)
                        {
                            TreeNode[] grandChildNode = new TreeNode[] {
                                new TreeNode(YCE12Resources.Menu01_01_01), 
                                new TreeNode(YCE12Resources.Menu01_01_02) 
                            };

                            grandChildNode[0].Name = YCE12Resources.Menu01_01_01;
                            grandChildNode[1].Name = YCE12Resources.Menu01_01_02;

                            childNode = new TreeNode(childNodeName, grandChildNode);
                        }
                        else if (childNodeName == YCE12Resources.Menu01_03)
                        {
                            TreeNode[] grandChildrenNode = new TreeNode[] {
                                new TreeNode(YCE12Resources.Menu01_03_01), 
                                new TreeNode(YCE12Resources.Menu01_03_02) 
                            };

                            grandChildrenNode[0].Name = YCE12Resources.Menu01_03_01;
                            grandChildrenNode[1].Name = YCE12Resources.Menu01_03_02;

                            childNode = new TreeNode(childNodeName, grandChildrenNode);
                        }
                        else if (childNodeName == YCE12Resources.Menu01_04)
                        {
                            // All six channel group nodes are created even when unused;
                            // TreeDisplayChanged later drops the ones the data does not need and
                            // brings them back from the copy setVisibleChangeNodes takes of this
                            // branch.
                            TreeNode[] grandChildrenNode = new TreeNode[] {
                                new TreeNode(YCE12Resources.Menu01_04_01), 
                                new TreeNode(YCE12Resources.Menu01_04_02), 
                                new TreeNode(YCE12Resources.Menu01_04_03), 
                                new TreeNode(YCE12Resources.Menu01_04_04),
                                new TreeNode(YCE12Resources.Menu01_04_05),
                                new TreeNode(YCE12Resources.Menu01_04_06)
                            };

                            grandChildrenNode[0].Name = YCE12Resources.Menu01_04_01;
                            grandChildrenNode[1].Name = YCE12Resources.Menu01_04_02;
                            grandChildrenNode[2].Name = YCE12Resources.Menu01_04_03;
                            grandChildrenNode[3].Name = YCE12Resources.Menu01_04_04;
                            grandChildrenNode[4].Name = YCE12Resources.Menu01_04_05;
                            grandChildrenNode[5].Name = YCE12Resources.Menu01_04_06;

                            // Group captions are format strings; an empty name gives placeholder
                            // text that TreeDisplayChanged replaces with the group names from the
                            // data.
                            string text = string.Format(YCE12Resources.Menu01_04_01_Text, "");
                            grandChildrenNode[0].Text = text;
                            text = string.Format(YCE12Resources.Menu01_04_02_Text, "");
                            grandChildrenNode[1].Text = text;
                            text = string.Format(YCE12Resources.Menu01_04_03_Text, "");
                            grandChildrenNode[2].Text = text;
                            grandChildrenNode[3].Text = YCE12Resources.Menu01_04_04_Text;
                            text = string.Format(YCE12Resources.Menu01_04_05_Text, "");
                            grandChildrenNode[4].Text = text;
                            grandChildrenNode[5].Text = YCE12Resources.Menu01_04_06_Text;

                            childNode = new TreeNode(childNodeName, grandChildrenNode);
                        }
                        else
                        {
                            childNode = new TreeNode(childNodeName);
                        }

                        childNode.Name = childNodeName;
                        node.Nodes.Add(childNode);
                    }
                }
                else if (tag == YCE12Resources.Menu02)
                {
                    List<string> childNodeNames = new List<string>();
                    childNodeNames.Add(YCE12Resources.Menu02_01);
                    childNodeNames.Add(YCE12Resources.Menu02_02);
                    childNodeNames.Add(YCE12Resources.Menu02_03);

                    foreach (string childNodeName in childNodeNames)
                    {
                        TreeNode childNode = new TreeNode(childNodeName);
                        childNode.Name = childNodeName;
                        node.Nodes.Add(childNode);
                    }
                }
                else if (tag == YCE12Resources.Menu03)
                {
                }
                else if (tag == YCE12Resources.Menu04)
                {
                    List<string> childNodeNames = new List<string>();
                    childNodeNames.Add(YCE12Resources.Menu04_01);
                    childNodeNames.Add(YCE12Resources.Menu04_02);
                    childNodeNames.Add(YCE12Resources.Menu04_03);

                    foreach (string childNodeName in childNodeNames)
                    {
                        TreeNode childNode = null;

                        // This child shows a caption different from its Name; lookups use the
                        // Name, which is set after this branch.
                        if (childNodeName == YCE12Resources.Menu04_02)
                        {
                            childNode = new TreeNode(childNodeName);
                            childNode.Text = YCE12Resources.Menu04_02_Name;
                        }
                        else if (childNodeName == YCE12Resources.Menu04_03)
                        {
                            // Five fixed usable channels grandchildren, cut down to the usable
                            // ones by TreeDisplayChanged in YCE12 mode.
                            TreeNode[] grandChildrenNode = new TreeNode[] {
                                new TreeNode(YCE12Resources.Menu04_03_01), 
                                new TreeNode(YCE12Resources.Menu04_03_02), 
                                new TreeNode(YCE12Resources.Menu04_03_03), 
                                new TreeNode(YCE12Resources.Menu04_03_04),
                                new TreeNode(YCE12Resources.Menu04_03_05)
                            };

                            grandChildrenNode[0].Name = YCE12Resources.Menu04_03_01;
                            grandChildrenNode[1].Name = YCE12Resources.Menu04_03_02;
                            grandChildrenNode[2].Name = YCE12Resources.Menu04_03_03;
                            grandChildrenNode[3].Name = YCE12Resources.Menu04_03_04;
                            grandChildrenNode[4].Name = YCE12Resources.Menu04_03_05;

                            string text = string.Format(YCE12Resources.Menu04_03_01_Text, "");
                            grandChildrenNode[0].Text = text;
                            text = string.Format(YCE12Resources.Menu04_03_02_Text, "");
                            grandChildrenNode[1].Text = text;
                            text = string.Format(YCE12Resources.Menu04_03_03_Text, "");
                            grandChildrenNode[2].Text = text;
                            grandChildrenNode[3].Text = YCE12Resources.Menu04_03_04_Text;
                            grandChildrenNode[4].Text = YCE12Resources.Menu04_03_05_Text;

                            childNode = new TreeNode(childNodeName, grandChildrenNode);
                        }
                        else
                        {
                            childNode = new TreeNode(childNodeName);
                        }

                        childNode.Name = childNodeName;
                        node.Nodes.Add(childNode);
                    }
                }
                else if (tag == YCE12Resources.Menu05)
                {
                    // The pool holds a node for each possible EXP channel; the tree shows one per
                    // channel.
                    _EXPChannelsSubNode.Clear();
                    for (int i = 0; i < YCE12Utility.MaxEXPChannelsCount; i++)
                    {
                        _EXPChannelsSubNode.Add(new TreeNode());
                    }
                    // Fills the EXP root with one child per channel in the new data.
                    SetEXPChannelsSubNode();
                }
            }

            // A rebuilt tree stands for data with no file behind it yet; Open sets the path again
            // after Initialize returns.
            _FilePath = string.Empty;
            Text = YCE12Utility.CaptionStart;

            // YCE15 starts with the tree and editing commands hidden and the logo shown; the load
            // paths show them again after Initialize returns.
            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
            {
                updateTreeAndToolBarDispForUser(false);
            }

            // The copies must be taken while the tree is still complete, before TreeDisplayChanged
            // removes any branch.
            setVisibleChangeNodes();

            // Selecting the first root lets the tree's selection events show its page; _DispForm
            // is null at this point, so no completeness check can stop the switch.
            treeViewStart.SelectedNode = treeViewStart.Nodes[0];

            // Runs last, on the finished tree, so every branch it trims or refills exists.
            TreeDisplayChanged();

            return true;
        }

        /// <summary>
        /// Brings the EXP root's children in line with the channel list: existing children are
        /// renamed in place, missing ones come from the pool, and surplus ones are removed at the
        /// first index past the list. For example, with 3 channels and 5 children, indexes 0-2 are
        /// renamed, index 3 is removed twice, and the loop stops when the child count drops to 3.
        /// No more children are shown than the pool holds, whatever the list length.
        /// </summary>
        internal void SetEXPChannelsSubNode()
        {
            TreeNode expChannelsNode = findNode(YCE12Resources.Menu05);
            if (expChannelsNode != null)
            {
                List<EXPChannelData> channelsList = (List<EXPChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.ListEXPChannels);
                int index = 0;
                while (index < _EXPChannelsSubNode.Count)
                {
                    if (index < channelsList.Count)
                    {
                        // Two-digit one-based position and the channel's CH value, so index 0 with
                        // CH 72 gives EXP01[72].
                        string tagStr = @"EXP{0}[{1}]";
                        tagStr = string.Format(tagStr, (index + 1).ToString("D2"), channelsList[index].CH);

                        if (index < expChannelsNode.Nodes.Count)
                        {
                            expChannelsNode.Nodes[index].Text = tagStr;
                        }
                        else
                        {
                            TreeNode node = _EXPChannelsSubNode[index];
                            node.Text = tagStr;
                            expChannelsNode.Nodes.Add(node);
                        }

                        index++;
                    }
                    else
                    {
                        // index is not advanced after RemoveAt, because the next surplus child
                        // moves into the same position.
                        if (index < expChannelsNode.Nodes.Count)
                        {
                            expChannelsNode.Nodes.RemoveAt(index);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // The blank node for a channel being added takes the next position with empty
                // brackets, e.g. EXP04[] after three channels; it is skipped when every pool node
                // is already in use.
                if (EXPChannelsNewNode && (index < _EXPChannelsSubNode.Count))
                {
                    TreeNode newNode = _EXPChannelsSubNode[index];
                    string tagStr = @"EXP{0}[]";
                    newNode.Text = string.Format(tagStr, (index + 1).ToString("D2"));
                    expChannelsNode.Nodes.Add(newNode);
                }

                // Clearing the flag here makes AfterSelect rebuild the branch only once per change
                // of EXPChannelsNewNode.
                _ChangedNewNodeValue = false;
            }
        }

        /// <summary>
        /// Same algorithm as SetEXPChannelsSubNode for the RG node under the usable channels
        /// branch, with RGnn[ch] captions; it does nothing when that node is not in the tree, as in
        /// YCE15 mode.
        /// </summary>
        internal void SetRGChannelsSubNode()
        {
            TreeNode rgChannelsNode = findNode(YCE12Resources.Menu04_03_04);
            if (rgChannelsNode != null)
            {
                List<RGChannelData> channelsList = (List<RGChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.ListRGChannels);
                int index = 0;
                while (index < _RGChannelsSubNode.Count)
                {
                    if (index < channelsList.Count)
                    {
                        string tagStr = @"RG{0}[{1}]";
                        tagStr = string.Format(tagStr, (index + 1).ToString("D2"), channelsList[index].CH);

                        if (index < rgChannelsNode.Nodes.Count)
                        {
                            rgChannelsNode.Nodes[index].Text = tagStr;
                        }
                        else
                        {
                            TreeNode node = _RGChannelsSubNode[index];
                            node.Text = tagStr;
                            rgChannelsNode.Nodes.Add(node);
                        }

                        index++;
                    }
                    else
                    {
                        if (index < rgChannelsNode.Nodes.Count)
                        {
                            rgChannelsNode.Nodes.RemoveAt(index);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                if (RGChannelsNewNode && (index < _RGChannelsSubNode.Count))
                {
                    TreeNode newNode = _RGChannelsSubNode[index];
                    string tagStr = @"RG{0}[]";
                    newNode.Text = string.Format(tagStr, (index + 1).ToString("D2"));
                    rgChannelsNode.Nodes.Add(newNode);
                }

                _ChangedRGNodeValue = false;
            }
        }

        internal  void ShowStatusBar(string message)
        {
            this.toolStripStatusLabelStartA.Text = message;
        }

        /// <summary>
        /// Hides the current page and shows the page named by controlName, creating it by
        /// reflection on first use: the name must be the plain class name of a Form in the TALDATIA
        /// namespace with a public parameterless constructor. New pages are cached in _CreateForm
        /// and embedded in panelStartB as borderless child controls filling the panel.
        /// </summary>
        internal void UpdateDisplay(string controlName)
        {
            if (_DispForm != null)
            {
                _DispForm.Hide();
            }

            // The name is a type name from the control maps and must be a type in the TALDATIA
            // namespace of this assembly.
            Type type = Assembly.GetExecutingAssembly().GetType("TALDATIA." + controlName);
            if (type != null)
            {
                Form dispForm;
                if(_CreateForm.ContainsKey(controlName))
                {
                    dispForm = _CreateForm[controlName];
                }
                else
                {
                    dispForm = type.InvokeMember(null, BindingFlags.Instance | BindingFlags.Public | BindingFlags.CreateInstance, null, null, null) as Form;
                    _CreateForm.Add(controlName, dispForm);

                    // TopLevel must be false before the form goes into another control's Controls
                    // collection; adding a top-level form there throws.
                    dispForm.TopLevel = false;
                    this.panelStartB.Controls.Add(dispForm);
                    dispForm.FormBorderStyle = FormBorderStyle.None;
                    dispForm.TransparencyKey = SystemColors.Control;
                    dispForm.Dock = DockStyle.Fill;

                    // Each directory edit page is linked to its list page, looked up in the cache
                    // by type name; that list page must already have been created, or the
                    // dictionary indexer throws KeyNotFoundException.
                    if (dispForm is FormIndividualDirectoryEdit)
                    {
                        FormIndividualDirectory setupForm = (FormIndividualDirectory)_CreateForm[typeof(FormIndividualDirectory).Name];
                        ((FormIndividualDirectoryEdit)dispForm).SetDirectoryForm(setupForm);
                    }
                    else if (dispForm is FormGroupDirectoryEdit)
                    {
                        FormGroupDirectory setupForm = (FormGroupDirectory)_CreateForm[typeof(FormGroupDirectory).Name];
                        ((FormGroupDirectoryEdit)dispForm).SetDirectoryForm(setupForm);
                    }
                    else if (dispForm is FormGMSetupGMGroupDirectoryEdit)
                    {
                        FormGMSetup setupForm = (FormGMSetup)_CreateForm[typeof(FormGMSetup).Name];
                        ((FormGMSetupGMGroupDirectoryEdit)dispForm).SetDirectoryForm(setupForm);
                    }
                    else if (dispForm is FormWaypointDirectoryEdit)
                    {
                        FormWaypointDirectory setupForm = (FormWaypointDirectory)_CreateForm[typeof(FormWaypointDirectory).Name];
                        ((FormWaypointDirectoryEdit)dispForm).SetDirectoryForm(setupForm);
                    }
                    else if (dispForm is FormRouteDirectoryEdit)
                    {
                        FormRouteDirectory setupForm = (FormRouteDirectory)_CreateForm[typeof(FormRouteDirectory).Name];
                        ((FormRouteDirectoryEdit)dispForm).SetDirectoryForm(setupForm);
                    }
                }

                this._DispForm = dispForm;
            }

            _DispForm.Refresh();
            _DispForm.Show();

            // Every page switch sets the Status01 message through YCE12Utility.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
        }

        /// <summary>
        /// Cancel path of the directory edit pages: the switch happens only when the current page's
        /// data is complete or the user agrees to leave it, the same check BeforeSelect makes for
        /// tree clicks.
        /// </summary>
        internal void UpdateDisplayForDirEditCancel(string controlName)
        {
            if (beforeSwitchintgDisplayForDirEditCancel())
            {
                UpdateDisplay(controlName);
            }
        }

        /// <summary>
        /// Only pages implementing IFormBase are activated; any other page is left as it is.
        /// </summary>
        internal void ActiveDispForm()
        {
            if (_DispForm is IFormBase)
            {
                (_DispForm as IFormBase).ActivateForm();
            }
        }

        /// <summary>
        /// Replaces the data with the default image for the checked model and a destination: YCE12
        /// takes the checked Region item, YCE15 derives USA or EXP from the Destination value of
        /// the current data. The image must open, pass SetMemory and CheckMemory, and carry the
        /// model code named in its file name; only then does it become the shared DataManager and
        /// the tree is rebuilt. Each failure shows an error and returns false with the current data
        /// untouched, which changeModel and the Region handler use to restore the menu checks.
        /// </summary>
        private bool changeModelAndDestination()
        {
            int modelCode = 0;
            string destination = string.Empty;

            foreach (ToolStripMenuItem item in this.toolStripMenuItemModel.DropDownItems)
            {
                if (item.Checked)
                {
                    modelCode = (int)item.Tag;
                    break;
                }
            }

            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                foreach (ToolStripMenuItem item in this.toolStripMenuItemDestination.DropDownItems)
                {
                    if (item.Checked)
                    {
                        destination = (string)item.Tag;
                        break;
                    }
                }
            }
            else
            {
                // Any Destination value other than the USA code selects EXP.
                if ((int)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.Destination)
                    == Convert.ToInt32(YCE12Utility.Destination.USA))
                {
                    destination = YCE12Utility.Destination.USA.ToString();
                }
                else
                {
                    destination = YCE12Utility.Destination.EXP.ToString();
                }
            }

            // With no checked model or an empty destination there is nothing to load.
            if (modelCode == 0 || string.IsNullOrEmpty(destination))
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // cdPath is only used to get the file name for the model code check below.
            string path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // This name is also stored in the registry as the initialization file once loading
            // succeeds.
            string savedIniFileName = string.Format(YCE12Resources.IniFileFormat, destination, modelCode);
            string cdPath = Path.Combine(path, savedIniFileName);
            
            // An exception and a null stream both lead to the same error message.
            Stream iniFileStream = null;
            try
            {
                iniFileStream = YCE12Utility.GetIniFileStream(destination, modelCode);
            }
            catch
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            if (iniFileStream == null)
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // The whole stream is read into one buffer sized by Length, so the stream must support
            // seeking.
            byte[] initBinData = new byte[iniFileStream.Length];
            iniFileStream.Read(initBinData, 0, initBinData.Length);
            iniFileStream.Close();
            iniFileStream.Dispose();

            // A separate DataManager in the current startup mode, so the installed data stays as
            // it is if any check below fails.
            DataManager dataManager = new DataManager(YCE12Utility.GetDataManager().StartupMode);

            try
            {
                dataManager.SetMemory(0, initBinData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
        YCE12Utility.CaptionStart,
        MessageBoxButtons.OK,
        MessageBoxIcon.Error);

                return false;
            }

            uint address;
            // On failure CheckMemory reports an address, which is put into the error message.
            if (dataManager.CheckMemory(out address) == false)
            {
                MessageBox.Show(string.Format(YCE12Resources.Dialog00_10, address),
                                YCE12Utility.CaptionStart,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // The check runs only when the file name splits at underscores into exactly two parts.
            // The second part is read as hexadecimal, so a name ending in _870 gives 0x870 = 2160,
            // which must equal the model code in the image header; a part that does not parse
            // leaves cdModelCode at 0.
            string[] splitedFileName = Path.GetFileNameWithoutExtension(cdPath).Split('_');
            if (splitedFileName.Length == 2)
            {
                int cdModelCode;
                int.TryParse(splitedFileName[1], System.Globalization.NumberStyles.HexNumber, null, out cdModelCode);

                if (cdModelCode != (int)dataManager.GetData(DataManager.DataManagerID.HeaderModelCode))
                {
                    MessageBox.Show(YCE12Resources.Dialog00_05,
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
            }

            // The destination is set before installation so that Initialize checks the matching
            // Region item.
            dataManager.CurrentDestination = destination;

            YCE12Utility.SetDataManager(dataManager);
            YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.InitializeFile, savedIniFileName);

            // Initialize runs only after SetDataManager, because it reads the new data.
            Initialize();

            // The default data is loaded data too: the YCE15 mode keeps the tree and file
            // commands shown, as after opening a file.
            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
            {
                updateTreeAndToolBarDispForUser(true);
            }

            return true;
        }

        /// <summary>
        /// File the current data was opened from or saved to; empty means Save must ask for a name.
        /// </summary>
        private string _FilePath = string.Empty;

        /// <summary>
        /// Detaches the data from its file: clears the path and removes the file name from the
        /// caption.
        /// </summary>
        internal void FilePathReset()
        {
            _FilePath = string.Empty;
            this.Text = YCE12Utility.CaptionStart;
        }

        /// <summary>
        /// Monospaced font used by pDoc_PrintPage both to measure and to draw lines.
        /// </summary>
        private Font _PrintFont = new Font("Courier New", 9);

        /// <summary>
        /// Shows only the branches the current data needs and writes the group names into their
        /// captions. Branches are emptied and refilled from the copies in
        /// _VisibleChangeAbleTreeNode, so setVisibleChangeNodes must have run on the full tree
        /// first or the dictionary lookups throw. For example, with only groups 1 and 3 usable, no
        /// RG or EXP channels and one weather channel, Menu01_04 ends with the group 1, group 3 and
        /// WX nodes, in that order.
        /// </summary>
        internal void TreeDisplayChanged()
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            string ch1Name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            string ch2Name = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            string ch3Name = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
            string expCHName = (string)dataManager.GetData(DataManager.DataManagerID.EXPCHGroupName);
            // ATIS enable decides whether the Menu01_07 node is shown; the usable flags decide the
            // group nodes in both channel branches.
            bool atisEnabel = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.ATISEnable));
            bool chGroup1Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup1));
            bool chGroup2Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup2));
            bool chGroup3Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup3));
            // Weather nodes appear when the data holds at least one weather channel; null EXP or
            // RG lists below count as 0 channels.
            bool weatherEnabled = (((List<WeatherChannelData>)dataManager.GetData(DataManager.DataManagerID.WeatherChannel)).Count > 0);
            int expChannelsCount = 0;
            List<EXPChannelData> expChannels = (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels);
            if (expChannels != null)
            {
                expChannelsCount = expChannels.Count;
            }

            int rgChannelsCount = 0;
            List<RGChannelData> rgChannels = (List<RGChannelData>)dataManager.GetData(DataManager.DataManagerID.ListRGChannels);
            if (rgChannels != null)
            {
                rgChannelsCount = rgChannels.Count;
            }

            // The usable channels branch and the EXP root exist only in YCE12 mode.
            if(YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                TreeNode cloneUsableChannelsNode = _VisibleChangeAbleTreeNode[YCE12Resources.Menu04_03];
                TreeNode usableChannelsNode = findNode(YCE12Resources.Menu04_03);
                // A usable channels page that changes the tree keeps its node selected.
                TreeNode selectedNode = treeViewStart.SelectedNode;
                // Only a selection inside this branch is remembered, by Name, since the Clear
                // below removes the node itself.
                string selectedName = (selectedNode != null && selectedNode.Parent == usableChannelsNode) ? selectedNode.Name : null;
                usableChannelsNode.Nodes.Clear();

                if (chGroup1Usable)
                {
                    usableChannelsNode.Nodes.Add(cloneUsableChannelsNode.Nodes[0]);
                }

                if (chGroup2Usable)
                {
                    usableChannelsNode.Nodes.Add(cloneUsableChannelsNode.Nodes[1]);
                }

                if (chGroup3Usable)
                {
                    usableChannelsNode.Nodes.Add(cloneUsableChannelsNode.Nodes[2]);
                }

                // The RG node is re-added when findNode no longer finds it; after the Clear above
                // it is gone from this branch.
                TreeNode cloneUsableRGChannelsNode = _VisibleChangeAbleTreeNode[YCE12Resources.Menu04_03_04];
                if (findNode(YCE12Resources.Menu04_03_04) == null)
                {
                    usableChannelsNode.Nodes.Add(cloneUsableRGChannelsNode);
                }

                // The WX usable node, copy index 4, is always shown, after the RG node.
                usableChannelsNode.Nodes.Add(cloneUsableChannelsNode.Nodes[4]);

                if (selectedName != null)
                {
                    // Nodes[name] yields null when that child is no longer shown, which leaves no
                    // node selected.
                    treeViewStart.SelectedNode = usableChannelsNode.Nodes[selectedName];
                }

                // The EXP root is re-added from its copy when missing; UpdateEXPCHCloneNode keeps
                // that copy current.
                TreeNode cloneEXPChannelsNode = _VisibleChangeAbleTreeNode[YCE12Resources.Menu05];
                if (findNode(YCE12Resources.Menu05) == null)
                {
                    treeViewStart.Nodes.Add(cloneEXPChannelsNode);
                }
            }

            // The weather node follows ATIS: appended to Menu01's children when missing, removed
            // when present.
            TreeNode cloneWeatherNode = _VisibleChangeAbleTreeNode[YCE12Resources.Menu01_07];
            TreeNode weatherNode = findNode(YCE12Resources.Menu01_07);
            if (atisEnabel)
            {
                if (weatherNode == null)
                {
                    findNode(YCE12Resources.Menu01).Nodes.Add(cloneWeatherNode);
                }
            }
            else
            {
                if (weatherNode != null)
                {
                    weatherNode.Remove();
                }
            }

            TreeNode cloneChannelsNode = _VisibleChangeAbleTreeNode[YCE12Resources.Menu01_04];
            TreeNode channelsNode = findNode(YCE12Resources.Menu01_04);
            // Refilling in a fixed order keeps groups 1-3 first, then RG, WX and EXP.
            channelsNode.Nodes.Clear();

            if (chGroup1Usable)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[0]);
            }

            if (chGroup2Usable)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[1]);
            }

            if (chGroup3Usable)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[2]);
            }

            // The clone's children are 0-2 groups, 3 WX, 4 EXP, 5 RG; RG, WX and EXP appear only
            // when the data holds such channels.
            if (rgChannelsCount > 0)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[5]);
            }

            if (weatherEnabled)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[3]);
            }

            if(expChannelsCount > 0)
            {
                channelsNode.Nodes.Add(cloneChannelsNode.Nodes[4]);
            }

            // Captions are set only for group nodes now in the tree; findNode would return null
            // for a hidden group.
            if(chGroup1Usable)
            {
                findNode(YCE12Resources.Menu01_04_01).Text = string.Format(YCE12Resources.Menu01_04_01_Text, ch1Name);
            }

            if(chGroup2Usable)
            {
            findNode(YCE12Resources.Menu01_04_02).Text = string.Format(YCE12Resources.Menu01_04_02_Text, ch2Name);
            }

            if(chGroup3Usable)
            {
            findNode(YCE12Resources.Menu01_04_03).Text = string.Format(YCE12Resources.Menu01_04_03_Text, ch3Name);
            }

            if(expChannelsCount > 0)
            {
                findNode(YCE12Resources.Menu01_04_05).Text = string.Format(YCE12Resources.Menu01_04_05_Text, expCHName);
            }

            // The usable channels captions and the EXP root caption exist only in the YCE12 tree.
            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                if (chGroup1Usable)
                {
                    findNode(YCE12Resources.Menu04_03_01).Text = string.Format(YCE12Resources.Menu04_03_01_Text, ch1Name);
                }

                if (chGroup2Usable)
                {
                    findNode(YCE12Resources.Menu04_03_02).Text = string.Format(YCE12Resources.Menu04_03_02_Text, ch2Name);
                }

                if (chGroup3Usable)
                {
                    findNode(YCE12Resources.Menu04_03_03).Text = string.Format(YCE12Resources.Menu04_03_03_Text, ch3Name);
                }

                findNode(YCE12Resources.Menu05).Text = string.Format(YCE12Resources.Menu05_Text, expCHName);
            }
        }

        /// <summary>
        /// Shows or hides the tree, every toolbar button except Open (1) and Read from Radio (7),
        /// and the File, Transfer and Region commands that need loaded data, while the logo takes
        /// the opposite state. With false, Open, Exit, Read from Radio and the Edit, Option and
        /// Help menus stay reachable.
        /// </summary>
        private void updateTreeAndToolBarDispForUser(bool status)
        {
            this.treeViewStart.Visible = status;
            this.toolBarStart.Buttons[0].Visible = status;
            this.toolBarStart.Buttons[2].Visible = status;
            this.toolBarStart.Buttons[3].Visible = status;
            this.toolBarStart.Buttons[4].Visible = status;
            this.toolBarStart.Buttons[5].Visible = status;
            this.toolBarStart.Buttons[6].Visible = status;
            this.toolStripMenuItemNew.Visible = status;
            this.toolStripSeparatorFileA.Visible = status;
            this.toolStripMenuItemSave.Visible = status;
            this.toolStripMenuItemSaveAs.Visible = status;
            this.toolStripSeparatorFileB.Visible = status;
            this.toolStripMenuItemPrint.Visible = status;
            this.toolStripMenuItemPrintToFile.Visible = status;
            this.toolStripMenuItemProgramToRadio.Visible = status;
            this.toolStripMenuItemDestination.Visible = status;
            this.pictureBoxLogo.Visible = !status;
        }

        /// <summary>
        /// Selects a root by position; the index must be below the current root count.
        /// </summary>
        internal void SetSelectedNode(int index)
        {
            this.treeViewStart.SelectedNode = this.treeViewStart.Nodes[index];
        }

        /// <summary>
        /// Moves the selection down to the child at index; both branches do the same, and with a
        /// level-two node selected nothing happens.
        /// </summary>
        internal void SetSelectedSubNode(int index)
        {
            if(this.treeViewStart.SelectedNode.Level == 0)
            {
                this.treeViewStart.SelectedNode = this.treeViewStart.SelectedNode.Nodes[index];
            }
            else if(this.treeViewStart.SelectedNode.Level == 1)
            {
                this.treeViewStart.SelectedNode = this.treeViewStart.SelectedNode.Nodes[index];
            }
        }

        /// <summary>
        /// Returns false only when the current page reports missing input and the user answers No;
        /// answering Yes also drops any pending new EXP node.
        /// </summary>
        private bool beforeSwitchintgDisplayForDirEditCancel()
        {
            bool result = true;
            IFormBase form = _DispForm as IFormBase;
            string nullOrUnSelectedInfo;
            if (form != null && !form.CheckData(out nullOrUnSelectedInfo))
            {
                // 非表示のタブに未入力があります。表示を切り替えますか?
                if (MessageBox.Show(string.Format(YCE12Resources.Dialog00_02, nullOrUnSelectedInfo),
                    treeViewStart.SelectedNode.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    result = false;
                }
                else
                {
                    EXPChannelsNewNode = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Stops a tree click from leaving a page with missing input unless the user agrees; on Yes
        /// a pending new EXP node is dropped, which sets _ChangedNewNodeValue so AfterSelect
        /// removes it from the tree.
        /// </summary>
        private void treeViewStart_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            IFormBase form = _DispForm as IFormBase;
            string nullOrUnSelectedInfo;
            if (form != null && !form.CheckData(out nullOrUnSelectedInfo))
            {
                // 非表示のタブに未入力があります。表示を切り替えますか?
                if (MessageBox.Show(string.Format(YCE12Resources.Dialog00_02, nullOrUnSelectedInfo),
                    treeViewStart.SelectedNode.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    EXPChannelsNewNode = false;
                }
            }
        }

        /// <summary>
        /// Applies any pending EXP new node change first, then works out the depth of the new
        /// selection, records the three IDs, picks the page name from the matching map and shows it
        /// through UpdateDisplay.
        /// </summary>
        private void treeViewStart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_ChangedNewNodeValue)
            {
                SetEXPChannelsSubNode();
            }

            string displayControlsKey = null;
            TreeNode node = treeViewStart.SelectedNode;
            TreeNode parent = node.Parent;
            TreeNode parentsParent = null;
            if (parent != null)
            {
                parentsParent = parent.Parent;
            }

            // Root node: the page comes straight from _MainControls.
            if (parentsParent == null && parent == null)
            {
                SelectedID = node.Index;
                SelectedSubID = -1;
                SelectedGrandChildrenID = -1;
                displayControlsKey = _MainControls[node.Name];
            }
            else if (parentsParent == null && parent != null)
            {
                SelectedID = parent.Index;
                SelectedSubID = node.Index;
                SelectedGrandChildrenID = -1;

                string[] subControlsValue = _SubControls[parent.Name];
                // All EXP children use entry 0, while SelectedSubID still records which channel
                // was clicked.
                if (parent.Name.Equals(YCE12Resources.Menu05))
                {
                    displayControlsKey = subControlsValue[0];
                }
                else
                {
                    displayControlsKey = subControlsValue[SelectedSubID];
                }
            }
            else
            {
                SelectedID = parentsParent.Index;
                SelectedSubID = parent.Index;
                SelectedGrandChildrenID = node.Index;

                string[] subControlsValue = _GrandChildrenControls[parentsParent.Name][parent.Name];
                // In the two channel group branches the visible position does not match the page
                // array, since hidden groups shift the nodes, so the slot comes from the node
                // name: RG gives 3, WX 4, EXP 5, otherwise a 1, 2 or 3 in the name gives 0, 1 or
                // 2. With group 2 hidden, the group 3 node sits at index 1 but its name gives slot
                // 2, the group 3 page. This relies on the resource names carrying these markers.
                if (parent.Name.Equals(YCE12Resources.Menu01_04) || parent.Name.Equals(YCE12Resources.Menu04_03))
                {
                    DataManager dataManager = YCE12Utility.GetDataManager();
                    bool ch1Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup1));
                    bool ch2Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup2));
                    bool ch3Usable = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.UsableCHGroup3));

                    // Starts from the visible position, which is kept when the name holds none of
                    // the markers or digits.
                    int selectedIndex = SelectedGrandChildrenID;
                    // RG is tested before WX and EXP, and those before the digits, so a name
                    // holding a marker and a digit gets the marker's slot.
                    if (!node.Name.Contains("RG"))
                    {
                        if (!node.Name.Contains("WX"))
                        {
                            if (!node.Name.Contains("EXP"))
                            {
                                if (node.Name.Contains("1"))
                                {
                                    selectedIndex = 0;
                                }
                                else if (node.Name.Contains("2"))
                                {
                                    selectedIndex = 1;
                                }
                                else if (node.Name.Contains("3"))
                                {
                                    selectedIndex = 2;
                                }
                            }
                            else
                            {
                                selectedIndex = 5;
                            }
                        }
                        else
                        {
                            selectedIndex = 4;
                        }
                    }
                    else
                    {
                        selectedIndex = 3;
                    }

                    displayControlsKey = subControlsValue[selectedIndex];
                }
                else
                {
                    displayControlsKey = subControlsValue[SelectedGrandChildrenID];
                }
            }

            UpdateDisplay(displayControlsKey);
        }

        /// <summary>
        /// Searches roots, then each root's children, then their children, in tree order, and
        /// returns the first node whose Name matches, or null; deeper levels are not searched, so
        /// names must be unique within three levels.
        /// </summary>
        private TreeNode findNode(string name)
        {
            foreach (TreeNode parent in this.treeViewStart.Nodes)
            {
                if(parent.Name == name)
                {
                    return parent;
                }

                foreach (TreeNode child in parent.Nodes)
                {
                    if(child.Name == name)
                    {
                        return child;
                    }

                    foreach (TreeNode subChild in child.Nodes)
                    {
                        if(subChild.Name == name)
                        {
                            return subChild;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Stores deep copies, since Clone copies child nodes too, of the weather node and the
        /// channels branch, and, when the usable RG node exists, of that node, the usable channels
        /// branch and the EXP root. In YCE15 only the first two are stored, matching
        /// TreeDisplayChanged, which reads the other three only in YCE12 mode.
        /// </summary>
        private void setVisibleChangeNodes()
        {
            this._VisibleChangeAbleTreeNode.Clear();
            TreeNode cloneWeatherNode = findNode(YCE12Resources.Menu01_07);
            if (cloneWeatherNode != null)
            {
                this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu01_07, (TreeNode)cloneWeatherNode.Clone());
            }

            TreeNode cloneChannelsNode = findNode(YCE12Resources.Menu01_04);
            if (cloneChannelsNode != null)
            {
                this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu01_04, (TreeNode)cloneChannelsNode.Clone());
            }

            TreeNode cloneUsableRGChannelsNode = findNode(YCE12Resources.Menu04_03_04);
            if (cloneUsableRGChannelsNode != null)
            {
                this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu04_03_04, (TreeNode)cloneUsableRGChannelsNode.Clone());

                TreeNode cloneUsableChannlesNode = findNode(YCE12Resources.Menu04_03);
                if (cloneUsableChannlesNode != null)
                {
                    this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu04_03, (TreeNode)cloneUsableChannlesNode.Clone());
                }

                TreeNode cloneEXPChannelsNode = findNode(YCE12Resources.Menu05);
                if (cloneEXPChannelsNode != null)
                {
                    this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu05, (TreeNode)cloneEXPChannelsNode.Clone());
                }
            }
        }

        /// <summary>
        /// Refreshes the stored EXP root copy from the tree, so the next TreeDisplayChanged that
        /// re-adds the root brings back its current children.
        /// </summary>
        public void UpdateEXPCHCloneNode()
        {
            TreeNode expchannelsNode = findNode(YCE12Resources.Menu05);
            if (expchannelsNode != null)
            {
                this._VisibleChangeAbleTreeNode.Remove(YCE12Resources.Menu05);
                this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu05, (TreeNode)expchannelsNode.Clone());
            }
        }

        /// <summary>
        /// Refreshes the stored RG node copy the same way, for the usable channels branch that
        /// TreeDisplayChanged rebuilds.
        /// </summary>
        public void UpdateRGCHCloneNode()
        {
            TreeNode rgchannelsNode = findNode(YCE12Resources.Menu04_03_04);
            if (rgchannelsNode != null)
            {
                this._VisibleChangeAbleTreeNode.Remove(YCE12Resources.Menu04_03_04);
                this._VisibleChangeAbleTreeNode.Add(YCE12Resources.Menu04_03_04, (TreeNode)rgchannelsNode.Clone());
            }
        }

        /// <summary>
        /// New replaces the data with the default image for the checked model and destination; the
        /// success result is not used here.
        /// </summary>
        private void toolStripMenuItemNew_Click(object sender, EventArgs e)
        {
            changeModelAndDestination();
        }

        /// <summary>
        /// Loads a .dat image chosen by the user into a new DataManager and installs it only after
        /// CheckMemory passes. The dialog opens in the folder stored in the registry, or the
        /// program folder when none is stored. Read and parse errors are caught and shown as a
        /// message.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "dat files|*.dat";

            string registoryDir = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData);
            if (string.IsNullOrEmpty(registoryDir))
            {
                registoryDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }

            dialog.InitialDirectory = registoryDir;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Only names ending in .dat are loaded, even if another name was typed into
                    // the dialog.
                    if (dialog.FileName.EndsWith(".dat"))
                    {
                        FileStream fs = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read);
                        byte[] bin = new byte[fs.Length];
                        fs.Read(bin, 0, bin.Length);
                        fs.Close();
                        fs.Dispose();

                        DataManager dataManager = new DataManager(YCE12Utility.GetDataManager().StartupMode);
                        dataManager.SetMemory(0, bin);
                        uint address;
                        if (dataManager.CheckMemory(out address))
                        {
                            DataManager currentDataManager = YCE12Utility.GetDataManager();
                            // The current destination is carried over first, then replaced below
                            // when the file's region maps to a known destination.
                            dataManager.CurrentDestination = currentDataManager.CurrentDestination;

                            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
                            {
                                int keepRegion = (int)currentDataManager.GetData(DataManager.DataManagerID.Region);
                                int region = (int)dataManager.GetData(DataManager.DataManagerID.Region);
                                // A file for a different region than the current data needs
                                // confirmation; No stops without loading.
                                if (keepRegion != region)
                                {
                                    if (MessageBox.Show(YCE12Resources.Dialog00_32,
                                        string.Format(YCE12Resources.CaptionStart, YCE12Utility.StartupMode.YCE12, YCE12Utility.Model870),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.No)
                                    {
                                        dialog.Dispose();
                                        return;
                                    }
                                }

                                // The flag starts true and is cleared when an IniFileInfo entry
                                // has the file's region code, whose name becomes the destination;
                                // with several matches the last one wins. If it stays true, a
                                // warning is shown and nothing is loaded.
                                bool isRegionKnown = true;
                                foreach (YCE12Utility.IniFileInfo item in YCE12Utility.IniFileInfoList)
                                {
                                    if (item._regionCode == region)
                                    {
                                        dataManager.CurrentDestination = item._regionName;
                                        isRegionKnown = false;
                                    }
                                }

                                if (isRegionKnown)
                                {
                                    MessageBox.Show(YCE12Resources.Dialog00_31,
                                        string.Format(YCE12Resources.CaptionStart, YCE12Utility.StartupMode.YCE12, YCE12Utility.Model870),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    return;
                                }

                                // Checks the Region item whose caption equals the new destination.
                                SetDestination(dataManager.CurrentDestination);
                            }
                            else
                            {
                                // YCE15 takes the Region enum name when the code is defined,
                                // otherwise it keeps the carried-over destination.
                                int regionCode = (int)dataManager.GetData(DataManager.DataManagerID.Region);
                                if(Enum.IsDefined(typeof(YCE12Utility.Region), regionCode))
                                {
                                     dataManager.CurrentDestination = Enum.GetName(typeof(YCE12Utility.Region), regionCode);
                                }
                            }

                            // From here the file's data is live: Initialize rebuilds the tree,
                            // then the path, caption and remembered folder are set.
                            YCE12Utility.SetDataManager(dataManager);

                            Initialize();

                            // Set after Initialize, because Initialize clears _FilePath.
                            _FilePath = dialog.FileName;
                            Text = YCE12Utility.CaptionStart + " - " + Path.GetFileName(_FilePath);

                            string savePath = Path.GetDirectoryName(_FilePath);
                            YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData, savePath);

                            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
                            {
                                updateTreeAndToolBarDispForUser(true);
                            }
                        }
                        else
                        {
                            MessageBox.Show(
                                string.Format(YCE12Resources.Dialog01_20, address),
                                YCE12Utility.CaptionStart,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(YCE12Resources.Dialog01_23,
                            YCE12Utility.CaptionStart,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            dialog.Dispose();
        }

        /// <summary>
        /// Refuses to save while the shown page reports missing input, naming it in the warning;
        /// otherwise saveFile writes to the current path or asks for one.
        /// </summary>
        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            string nullOrUnSelectedInfo;
            if (!(_DispForm as IFormBase).CheckData(out nullOrUnSelectedInfo))
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_08, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            saveFile();
        }

        /// <summary>
        /// Writes the data to _FilePath, asking for a name first when the path is empty. Returns
        /// false when the dialog is cancelled, CheckMemory fails or createSaveData returns null,
        /// and true after writing, when Edited is cleared. OnClosing uses this result to keep the
        /// window open after a failed save.
        /// </summary>
        private bool saveFile()
        {
            if (string.IsNullOrEmpty(_FilePath))
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "dat files|*.dat|All files|*.*";

                string savePath = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData);
                if(string.IsNullOrEmpty(savePath))
                {
                    savePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                }

                dialog.InitialDirectory = savePath;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Path and caption are taken before the data check, so they stay set even when
                    // nothing gets written.
                    _FilePath = dialog.FileName;
                    Text = YCE12Utility.CaptionStart + " - " + Path.GetFileName(_FilePath);

                    string saveDir = Path.GetDirectoryName(_FilePath);
                    YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData, saveDir);
                    dialog.Dispose();
                }
                else
                {
                    dialog.Dispose();

                    return false;
                }
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            uint address;
            if (dataManager.CheckMemory(out address))
            {
                byte[] saveData = createSaveData();
                if (saveData == null)
                {
                    return false;
                }

                // FileMode.Create replaces any existing file of that name.
                FileStream fs = new FileStream(_FilePath, FileMode.Create);
                fs.Write(saveData, 0, saveData.Length);
                fs.Close();
                fs.Dispose();

                dataManager.Edited = false;
            }
            else
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_11, address),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Always asks for a name; unlike saveFile, the path, caption and remembered folder change
        /// only after the file has been written.
        /// </summary>
        private void toolStripMenuItemSaveAs_Click(object sender, EventArgs e)
        {
            string nullOrUnSelectedInfo;
            if (!(_DispForm as IFormBase).CheckData(out nullOrUnSelectedInfo))
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_08, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "dat files|*.dat|All files|*.*";

            string savePath = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData);
            if (string.IsNullOrEmpty(savePath))
            {
                savePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }

            dialog.InitialDirectory = savePath;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                DataManager dataManager = YCE12Utility.GetDataManager();
                uint address;
                if (dataManager.CheckMemory(out address))
                {
                    byte[] saveData = createSaveData();
                    if (saveData == null)
                    {
                        dialog.Dispose();
                        return;
                    }

                    FileStream fs = new FileStream(dialog.FileName, FileMode.Create);
                    fs.Write(saveData, 0, saveData.Length);
                    fs.Close();
                    fs.Dispose();

                    _FilePath = dialog.FileName;
                    Text = YCE12Utility.CaptionStart + " - " + Path.GetFileName(_FilePath);

                    string saveDir = Path.GetDirectoryName(_FilePath);
                    YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.SavePathData, saveDir);

                    dataManager.Edited = false;
                }
                else
                {
                    MessageBox.Show(
                        string.Format(YCE12Resources.Dialog00_11, address),
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            dialog.Dispose();
        }

        /// <summary>
        /// After the page check, gets the texts to print for the startup mode and prints them
        /// through pDoc_PrintPage, each list entry starting on a new page; _PrintingPosition is
        /// reset first so printing begins at the first character.
        /// </summary>
        private void toolStripMenuItemPrintPrint_Click(object sender, EventArgs e)
        {
            string nullOrUnSelectedInfo;
            if (!(_DispForm as IFormBase).CheckData(out nullOrUnSelectedInfo))
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_08, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                _PrintingTextList = PrintFormat.GetPrintingTextForYCE12();
            }
            else if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
            {
                _PrintingTextList = PrintFormat.GetPrintingTextForYCE15();
            }

            // An empty list means there is nothing to print, and no printer dialog is shown.
            if (_PrintingTextList.Count == 0)
            {
                MessageBox.Show(YCE12Resources.Dialog01_19,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog(this) == DialogResult.OK)
            {
                _PrintingPosition = 0;
                PrintDocument pd = new PrintDocument();
                pd.PrintPage
                += new PrintPageEventHandler(pDoc_PrintPage);

                pd.PrinterSettings = printDialog.PrinterSettings;

                pd.DocumentName = YCE12Utility.DocumentName;

                // Margins of 30 on every side, 0.3 inch, bound the area pDoc_PrintPage fills.
                pd.PrinterSettings.DefaultPageSettings.Margins =
new Margins(30, 30, 30, 30);

                pd.Print();
            }

            printDialog.Dispose();
        }

        /// <summary>
        /// Index of the next character of _PrintingTextList[0] to print; it carries over between
        /// pages of the same entry.
        /// </summary>
        private int _PrintingPosition = 0;
        /// <summary>
        /// Texts still to print; pDoc_PrintPage removes each one once it has been fully printed.
        /// </summary>
        private List<string> _PrintingTextList;

        /// <summary>
        /// Prints as much of the first remaining text as fits on one page, breaking lines at
        /// newlines and wherever the next character would pass the margin width. It asks for
        /// another page while the current entry has text left or further entries remain.
        /// </summary>
        void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            string text = _PrintingTextList[0];

            // The margins and the Y steps below are in hundredths of an inch, the default page
            // unit of a Windows printer. Mono's printer Graphics draws that unit as points and
            // ignores PageUnit and PageScale, so its world is scaled to hundredths of an inch
            // (the same Graphics serves every page).
            if (Type.GetType("Mono.Runtime") != null)
            {
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(72f / 100f, 72f / 100f);
            }

            // Line ends are unified to a single newline character, so the loop below tests for one
            // character only.
            text = text.Replace("\r\n", "\n");
            text = text.Replace("\r", "\n");

            // 左上に印字する場合
            int printPosition_X = e.MarginBounds.Left;
            // The page fills from the top margin down; a line is drawn only while one more font
            // height fits above the bottom margin and characters remain.
            int printPosition_Y = e.MarginBounds.Top;

            // 印字する高さがある間、印字する
            while (e.MarginBounds.Bottom > printPosition_Y + this._PrintFont.Height && _PrintingPosition < text.Length)
            {
                // 印字する文字列を一文ずつ作る対象（印字する文字列）
                string lineString = "";
                // Builds one line: each character is added and measured, and when the line gets
                // wider than the margin width the last character is dropped without being
                // consumed, so it starts the next line. If ten characters fit, abcdefghijkl prints
                // as abcdefghij, then kl. A newline is consumed and ends the line; the end of the
                // text also ends it, leaving _PrintingPosition one past the length.
                while (true)
                {
                    // 印字する文字列が最後まで来た場合
                    if (_PrintingPosition >= text.Length)
                    {
                        // 改行して終わる
                        _PrintingPosition++;
                        break;
                    }
                    // 印字する文字列が改行だったら強制的に改行して終わる
                    else if (text[_PrintingPosition] == '\n')
                    {
                        // 改行して終わる
                        _PrintingPosition++;
                        break;
                    }
                    // それ以外の場合は印字する文字列にプラスする
                    else
                    {
                        lineString += text[_PrintingPosition].ToString();
                    }

                    // The growing line is measured after every added character, so a line costs as
                    // many measurements as it has characters.
                    float lineWidthSize = e.Graphics.MeasureString(lineString, this._PrintFont).Width;

                    // 紙面からオーバーした場合
                    if (lineWidthSize > e.MarginBounds.Width)
                    {
                        // 一文字削除して、一行の印字する文を確定して終了
                        lineString = lineString.Substring(0, lineString.Length -1);
                        break;
                    }

                    // 一行の印字する文にプラスしても紙面からオーバーしない場合は次ループ
                    _PrintingPosition++;
                }
                // 加工した印字する対象を印字する
                e.Graphics.DrawString(lineString, this._PrintFont, Brushes.Black, printPosition_X, printPosition_Y);

                // 改行数に応じて印字位置を加算する
                printPosition_Y += (int)this._PrintFont.GetHeight(e.Graphics);
            }

            // Past the end means this entry is done: it is removed, and any next entry starts on a
            // new page at position 0. Otherwise the page ran out and the same entry continues on
            // the next page.
            if (_PrintingPosition >= text.Length)
            {
                _PrintingPosition = 0;

                _PrintingTextList.RemoveAt(0);
                if(_PrintingTextList.Count == 0)
                {
                    e.HasMorePages = false;
                }
                else
                {
                    e.HasMorePages = true;
                }
            }
            else
            {
                // 印字休止
                e.HasMorePages = true;
            }

            return;
        }

        /// <summary>
        /// The print option dialog is modal and is disposed when it closes.
        /// </summary>
        private void toolStripMenuItemPrintOption_Click(object sender, EventArgs e)
        {
            FormPrintOption formPO = new FormPrintOption();
            formPO.ShowDialog(this);
            formPO.Dispose();
        }
        
        /// <summary>
        /// Gets the same texts as printing and hands the list to FormPrintToFile, shown modally; an
        /// empty list stops with the same warning as Print.
        /// </summary>
        private void toolStripMenuItemPrintToFile_Click(object sender, EventArgs e)
        {
            string nullOrUnSelectedInfo;
            if (!(_DispForm as IFormBase).CheckData(out nullOrUnSelectedInfo))
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_08, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }
            List<string> printingTextList = null;

            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                printingTextList = PrintFormat.GetPrintingTextForYCE12();
            }
            else if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
            {
                printingTextList = PrintFormat.GetPrintingTextForYCE15();
            }

            if (printingTextList.Count == 0)
            {
                MessageBox.Show(YCE12Resources.Dialog01_19,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            FormPrintToFile formPTF = new FormPrintToFile();
            formPTF.PrintText = printingTextList;
            formPTF.ShowDialog(this);
            formPTF.Dispose();
        }

        /// <summary>
        /// Close goes through OnClosing, so the radio write, missing input and unsaved edit checks
        /// apply.
        /// </summary>
        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts a region-only read with the current data, after remembering model, destination
        /// and region so afterReadModelAndDestination can compare and restore the region. The read
        /// runs with the form hidden, a failed Init shows a warning, and the form is disposed once
        /// readFromRadio returns.
        /// </summary>
        private void toolStripMenuItemReadFromRadio_Click(object sender, EventArgs e)
        {
            FormReadFromRadio prgForm = new FormReadFromRadio(YCE12Utility.ReadMode.Region, 
                new FormReadFromRadio.AfterMethod(afterReadModelAndDestination), 
                YCE12Utility.GetDataManager());

            DataManager dataManager = YCE12Utility.GetDataManager();
            _ModelCode = dataManager.CurrentModel;
            _Destination = dataManager.CurrentDestination;
            _RegionCode = (int)dataManager.GetData(DataManager.DataManagerID.Region);

            if (prgForm.Init(true))
            {
                prgForm.Visible = false;
                prgForm.readFromRadio();
            }
            else
            {
                MessageBox.Show(
                        YCE12Resources.Dialog01_14,
                        YCE12Resources.CaptionReadFromRadio,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }

            prgForm.Dispose();
        }

        /// <summary>
        /// Callback given to FormReadFromRadio for after the region read. It decides whether to
        /// keep the region that was read, then runs a full read in a second, modal dialog and
        /// installs the resulting DataManager.
        /// </summary>
        private void afterReadModelAndDestination()
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            int regionCode = (int)dataManager.GetData(DataManager.DataManagerID.Region);

            if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                // In YCE12 mode a changed region needs confirmation; No writes the saved region
                // back and ends without the full read.
                if (_RegionCode != regionCode)
                {
                    if (MessageBox.Show(
                        YCE12Resources.Dialog00_28,
                        YCE12Resources.CaptionReadFromRadio,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        dataManager.SetData(DataManager.DataManagerID.Region, (object)_RegionCode);
                        return;
                    }
                }
            }
            else
            {
                // YCE15 always writes the saved region back before the full read.
                dataManager.SetData(DataManager.DataManagerID.Region, (object)_RegionCode);
            }

            FormReadFromRadio prgForm = new FormReadFromRadio();
            if (prgForm.Init(true))
            {
                if (prgForm.ShowDialog(this) == DialogResult.OK)
                {
                    DataManager nowDom = YCE12Utility.GetDataManager();
                    DataManager newDom = prgForm.GetDataManager();

                    if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE12)
                    {
                        int keepRegion = (int)nowDom.GetData(DataManager.DataManagerID.Region);

                        regionCode = (int)newDom.GetData(DataManager.DataManagerID.Region);
                        int keepModel = nowDom.CurrentModel;
                        newDom.CurrentDestination = nowDom.CurrentDestination;

                        // Same mapping as in Open: the flag is cleared when an IniFileInfo entry
                        // matches the region read, whose name becomes the destination; with no
                        // match a warning is shown and the current data is kept.
                        bool isRegionKnown = true;
                        foreach (YCE12Utility.IniFileInfo item in YCE12Utility.IniFileInfoList)
                        {
                            if (item._regionCode == regionCode)
                            {
                                isRegionKnown = false;
                                newDom.CurrentDestination = item._regionName;
                            }
                        }

                        if (isRegionKnown)
                        {
                            MessageBox.Show(YCE12Resources.Dialog00_31,
                                YCE12Resources.CaptionReadFromRadio,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            prgForm.Dispose();
                            return;
                        }

                        SetDestination(newDom.CurrentDestination);
                    }
                    else
                    {
                        newDom.CurrentDestination = nowDom.CurrentDestination;
                        regionCode = (int)newDom.GetData(DataManager.DataManagerID.Region);
                        // A region code of 255 is handled as 0 before the enum lookup.
                        if(regionCode == 255)
                        {
                            regionCode = 0;
                        }

                        if(Enum.IsDefined(typeof(YCE12Utility.Region), regionCode))
                        {
                            newDom.CurrentDestination = Enum.GetName(typeof(YCE12Utility.Region), regionCode);
                        }
                    }

                    // The read data replaces the current data only after the dialog returned OK.
                    YCE12Utility.SetDataManager(newDom);

                    Initialize();

                    if (YCE12Utility.GetDataManager().StartupMode == YCE12Utility.StartupMode.YCE15)
                    {
                        updateTreeAndToolBarDispForUser(true);
                    }
                }
            }
            else
            {
                MessageBox.Show(
                        YCE12Resources.Dialog01_14,
                        YCE12Resources.CaptionReadFromRadio,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }

            prgForm.Dispose();
        }

        /// <summary>
        /// Refuses to write while the shown page reports missing input; otherwise
        /// FormProgramToRadio is shown modally if its Init succeeds, and a warning appears if it
        /// does not.
        /// </summary>
        private void toolStripMenuItemProgramToRadio_Click(object sender, EventArgs e)
        {
            string nullOrUnSelectedInfo;
            if (!(_DispForm as IFormBase).CheckData(out nullOrUnSelectedInfo))
            {
                MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_08, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            FormProgramToRadio prgForm = new FormProgramToRadio();
            if (prgForm.Init(true, true))
            {
                prgForm.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(
                        YCE12Resources.Dialog01_14,
                        YCE12Resources.CaptionProgramToRadio,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }

            prgForm.Dispose();
        }

        private void toolStripModelItem_Click(object sender, EventArgs e)
        {
            int modelCode = (int)((sender as ToolStripMenuItem).Tag);
            changeModel(modelCode);
        }

        /// <summary>
        /// After confirmation, moves the check to the item whose Tag equals modelCode and loads
        /// that model's default data; if loading fails the check returns to the item that had it.
        /// Returns true only when new data was loaded.
        /// </summary>
        private bool changeModel(int modelCode)
        {
            bool result = false;

            if (MessageBox.Show(
                        string.Format(YCE12Resources.Dialog01_11, modelCode),
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ToolStripMenuItem keepItem = null;
                ToolStripMenuItem nextItem = null;
                foreach (ToolStripMenuItem item in this.toolStripMenuItemModel.DropDownItems)
                {
                    if (modelCode == (int)item.Tag)
                    {
                        nextItem = item;
                    }

                    if (item.Checked)
                    {
                        item.Checked = false;
                        keepItem = item;
                    }
                }

                if (nextItem != null)
                {
                    nextItem.Checked = true;
                    if (!changeModelAndDestination())
                    {
                        nextItem.Checked = false;
                        keepItem.Checked = true;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// After confirmation, checks only the clicked region and reloads the default data through
        /// changeModelAndDestination. On failure the last item of the list is checked again and the
        /// clicked item gets back its earlier state.
        /// </summary>
        private void toolStripDestinationItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string destination = (string)item.Tag;

            if (MessageBox.Show(
                        string.Format(YCE12Resources.Dialog01_08, destination),
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ToolStripMenuItem keepItem = null;
                bool keepChecked = item.Checked;
                foreach (ToolStripMenuItem cmi in this.toolStripMenuItemDestination.DropDownItems)
                {
                    cmi.Checked = false;
                    keepItem = cmi;
                }
                item.Checked = true;
                if (!changeModelAndDestination())
                {
                    keepItem.Checked = true;
                    item.Checked = keepChecked;
                }
            }
        }

        /// <summary>
        /// Checks the item whose caption equals destination and clears all others; with no match,
        /// no item stays checked.
        /// </summary>
        public void SetDestination(string destination)
        {
            foreach (ToolStripMenuItem cmi in this.toolStripMenuItemDestination.DropDownItems)
            {
                if (cmi.Text.Equals(destination))
                {
                    cmi.Checked = true;
                }
                else
                {
                    cmi.Checked = false;
                }
            }
        }

        /// <summary>
        /// Checks the clicked port item alone and stores its device id in the registry; the None
        /// item has a null Tag and stores an empty string.
        /// </summary>
        private void toolStripComPortItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string portData = string.Empty;

            if (item.Tag != null)
            {
                object[] tempArray = (object[])item.Tag;
                portData = (string)tempArray[0];
                int modelCode = (int)tempArray[1];

                DataManager dm = YCE12Utility.GetDataManager();
            }

            foreach (var cmi in this.toolStripMenuItemPort.DropDownItems)
            {
                ((ToolStripMenuItem)cmi).Checked = false;
            }

            item.Checked = true;
            YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.COMPort, portData);
        }

        /// <summary>
        /// Rebuilds the port list each time it opens: a None item, then one item for each
        /// Win32_SerialPort instance from WMI whose caption starts with HX. The model code is the
        /// first run of digits in the caption, so HX870 (COM3) gives 870, stopping at the space;
        /// captions without digits are skipped. The item whose device id matches the registry value
        /// is checked and None is unchecked.
        /// </summary>
        private void toolStripMenuItemPort_DropDownOpening(object sender, EventArgs e)
        {
            toolStripMenuItemPort.DropDownItems.Clear();

            string keepPortData = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort);

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = "None";
            item.Tag = null;
            item.Click += new EventHandler(toolStripComPortItem_Click);
            this.toolStripMenuItemPort.DropDownItems.Add(item);
            item.Checked = true;

            ManagementClass dotNet = new ManagementClass("Win32_SerialPort");

            foreach (ManagementObject mo in dotNet.GetInstances())
            {
                string deviceId = (string)mo.GetPropertyValue("DeviceID");
                string caption = (string)mo.GetPropertyValue("Caption");

                if (caption.StartsWith("HX"))
                {
                    string modelCodeStr = string.Empty;
                    foreach (char charData in caption)
                    {
                        bool isNumber = Char.IsNumber(charData);
                        if (!isNumber && !string.IsNullOrEmpty(modelCodeStr))
                        {
                            break;
                        }

                        if (isNumber)
                        {
                            modelCodeStr += charData.ToString();
                        }
                    }

                    int modelCode = 0;
                    if (int.TryParse(modelCodeStr, out modelCode))
                    {
                        // A parsed code of 0 gets the device id appended to the caption in
                        // parentheses.
                        if (modelCode == 0)
                        {
                            caption = caption + "(" + deviceId + ")";
                        }

                        item = new ToolStripMenuItem();
                        item.Text = caption;
                        item.Tag = new object[] { deviceId, modelCode };
                        item.Click += new EventHandler(toolStripComPortItem_Click);
                        this.toolStripMenuItemPort.DropDownItems.Add(item);

                        if (keepPortData == deviceId)
                        {
                            item.Checked = true;
                            ((ToolStripMenuItem)this.toolStripMenuItemPort.DropDownItems[0]).Checked = false;
                        }
                        else
                        {
                            item.Checked = false;
                        }
                    }
                }
            }
        }

        private void toolStripMenuItemAboutVersion_Click(object sender, EventArgs e)
        {
            FormAboutVersion fav = new FormAboutVersion();
            fav.ShowDialog(this);
            fav.Dispose();
        }

        /// <summary>
        /// Maps the clicked button's position to its menu command; positions 3 and 5 are separators
        /// with no case, and PerformClick runs the same checks as choosing the menu item.
        /// </summary>
        private void toolBarStart_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            int index = toolBarStart.Buttons.IndexOf(e.Button);

            switch (index)
            {
                case 0:
                    this.toolStripMenuItemNew.PerformClick();
                    break;
                case 1:
                    this.toolStripMenuItemOpen.PerformClick();
                    break;
                case 2:
                    this.toolStripMenuItemSave.PerformClick();
                    break;
                case 4:
                    this.toolStripMenuItemPrintPrint.PerformClick();
                    break;
                case 6:
                    this.toolStripMenuItemProgramToRadio.PerformClick();
                    break;
                case 7:
                    this.toolStripMenuItemReadFromRadio.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// アプリケーションの終了メソッド
        /// </summary>
        /// <param name="e">終了の引数</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // While the radio is being written, closing is cancelled with a warning; the checks
            // below still run but only ever set Cancel, so the window stays open.
            if (YCE12Utility.GetDataManager().WrittingRadio)
            {
                MessageBox.Show(
                    YCE12Resources.Message00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                e.Cancel = true;
            }

            // With no IFormBase page shown, the data checks are skipped.
            IFormBase form = _DispForm as IFormBase;
            if (form == null)
            {
                base.OnClosing(e);
                return;
            }

            string nullOrUnSelectedInfo;
            // Missing input on the shown page asks whether to close anyway; No keeps the window
            // open.
            if (!form.CheckData(out nullOrUnSelectedInfo))
            {
                if (MessageBox.Show(
                    string.Format(YCE12Resources.Dialog00_09, nullOrUnSelectedInfo),
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                DataManager dataManager = YCE12Utility.GetDataManager();
                // Unsaved edits: Yes saves, and a failed or cancelled save keeps the window; No
                // closes without saving; Cancel keeps the window.
                if (dataManager.Edited)
                {
                    DialogResult dialogResult = MessageBox.Show(
                        YCE12Resources.Dialog01_03,
                        YCE12Utility.CaptionStart,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (!saveFile())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (dialogResult != DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Builds the file image: starts from the default image of the current destination and
        /// copies current data only where SaveMask is non-zero. Mask 0,1,1,0 with default A,B,C,D
        /// and current a,b,c,d gives A,b,c,D. The result has the default image's length, so
        /// SaveMask and BinaryData must be at least that long. Returns null after an error message
        /// when no model or destination is set or the default image cannot be opened.
        /// </summary>
        private byte[] createSaveData()
        {
            int modelCode = 0;
            string destination = string.Empty;

            DataManager dataManager = YCE12Utility.GetDataManager();

            foreach (ToolStripMenuItem item in this.toolStripMenuItemModel.DropDownItems)
            {
                if (item.Checked)
                {
                    modelCode = (int)item.Tag;
                    break;
                }
            }

            // YCE12 takes the destination from the Region menu; YCE15 takes the Region enum name
            // of the data's region code.
            if (dataManager.StartupMode == YCE12Utility.StartupMode.YCE12)
            {
                foreach (ToolStripMenuItem item in this.toolStripMenuItemDestination.DropDownItems)
                {
                    if (item.Checked)
                    {
                        destination = (string)item.Tag;
                        break;
                    }
                }
            }
            else
            {
                int regionCode = (int)dataManager.GetData(DataManager.DataManagerID.Region);
                if (Enum.IsDefined(typeof(YCE12Utility.Region), regionCode))
                {
                    destination = Enum.GetName(typeof(YCE12Utility.Region), regionCode);
                }
            }

            if (modelCode == 0 || string.IsNullOrEmpty(destination))
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }

            Stream iniFileStream = null;
            try
            {
                // Only the destination is passed here, while changeModelAndDestination also passes
                // the model code.
                iniFileStream = YCE12Utility.GetIniFileStream(destination);
            }
            catch
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }
            if (iniFileStream == null)
            {
                MessageBox.Show(YCE12Resources.Dialog00_05,
                    YCE12Utility.CaptionStart,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }

            byte[] initBinData = new byte[iniFileStream.Length];
            iniFileStream.Read(initBinData, 0, initBinData.Length);
            iniFileStream.Close();
            iniFileStream.Dispose();

            byte[] currentBinData = YCE12Utility.GetDataManager().BinaryData;
            byte[] saveMask = YCE12Resources.SaveMask;

            for (int index = 0; index < initBinData.Length; index++)
            {
                if (saveMask[index] != (byte)0)
                {
                    initBinData[index] = currentBinData[index];
                }
            }

            return initBinData;
        }
    }
}
