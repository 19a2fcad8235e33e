/*
 * A TreeView that lists formula items under group nodes, optionally beneath a captioned root. A
 * double-click on an item inserts its selection text into an attached RichTextBox, and a drag
 * offers the same text. RefreshView rebuilds the tree from FormulaItems. Each node carries a
 * FormulaNodeTag, which the drawing and mouse handlers read to tell root, group and formula nodes
 * apart. Items passed to DisableItem are drawn in a struck-out font and cannot be inserted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Draroria.Empire.Utility.UI.Controls.FormulaEditor.Exceptions;

using Draroria.Empire.Utility.UI.Controls.FormulaEditor.Interfaces;

namespace Draroria.Empire.Utility.UI.Controls.FormulaEditor
{
	public class FormulaTreeView : TreeView
	{
		public delegate void FormulaItemSelectedDelegate(IFormulaItem item);
		/// <summary>
		/// Raised after a double-clicked formula item's text has been inserted into the editor.
		/// </summary>
		public event FormulaItemSelectedDelegate FormulaItemSelected;

		private FormulaItems formulaItems = new FormulaItems();
		/// <summary>
		/// Disabled items are matched by GetCode, not by reference.
		/// </summary>
		private FormulaItems DisabledItems = new FormulaItems();
		private string rootCaption;
		private TreeNode root;
		private RichTextBox textEditor;

		/// <summary>
		/// Reused across paint calls to hold the current node's bounds.
		/// </summary>
		private Rectangle NodeRectangle = new Rectangle();
		private SolidBrush Brush_SelectedBG = new SolidBrush(SystemColors.Highlight);

		private Color formulaItemColor;
		private Font DisabledFont;

		private System.ComponentModel.IContainer components = null;

		public FormulaTreeView()
		{
			InitializeComponent();
			// OwnerDrawText sends text painting through OnDrawNode. HideSelection set to false
			// keeps the selected node highlighted after the control loses focus.
			this.DrawMode = TreeViewDrawMode.OwnerDrawText;
			this.HideSelection = false;

			CreateDisabledFont();
		}

		private void CreateDisabledFont()
		{
			// Built from the current font's name and size, so OnFontChanged calls this again to
			// keep the two in step.
			DisabledFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Strikeout);
		}

		public FormulaItems FormulaItems
		{
			get { return formulaItems; }
			set { formulaItems = value; }
		}
		/// <summary>
		/// A new caption only shows after the next RefreshView.
		/// </summary>
		public string RootCaption
		{
			get { return rootCaption; }
			set
			{
				rootCaption = value;
			}
		}

		public RichTextBox TextEditor
		{
			get { return textEditor; }
			set
			{
				textEditor = value;
				// Lets the editor accept the text dragged out in OnMouseMove.
				textEditor.AllowDrop = true;
			}
		}

		/// <summary>
		/// Discards every node and rebuilds, so call it after changing FormulaItems or RootCaption.
		/// A null or empty caption puts groups at the top level.
		/// </summary>
		public void RefreshView()
		{
			this.Nodes.Clear();
			root = null;
			if (RootCaption != null && RootCaption != string.Empty)
			{
				root = this.Nodes.Add(RootCaption);
				root.Tag = new FormulaNodeTag(FormulaNodeType.Root, null);
			}

			TreeNode n;
			foreach (IFormulaItem item in this.FormulaItems)
			{
				n = new TreeNode();
				n.Text = item.GetNodeText();
				n.Tag = new FormulaNodeTag(FormulaNodeType.Formula, item);
				// Group nodes are found or created on demand, so groups appear in the order of
				// their first item.
				GetGroupNode(item.GetGroup()).Nodes.Add(n);
			}

			this.ExpandAll();
		}

		/// <summary>
		/// Returns every node depth-first, each parent before its children.
		/// </summary>
		public IList GetAllNodes(TreeView tv)
		{
			IList list = new System.Collections.ArrayList();
			foreach (TreeNode treeNode in tv.Nodes)
			{
					list.Add(treeNode);
					AddToList(list, treeNode);
        }
			return list;
		}
    
		private void AddToList(IList list, TreeNode treeNode)
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				list.Add(node);
				if(node.Nodes.Count > 0)
					AddToList(list, node);
			}
		}

		/// <summary>
		/// Scans the whole tree for each item, matching only Group nodes by text. An item with
		/// group "Math" reuses the first Group node titled "Math", or a new one is added.
		/// </summary>
		private TreeNode GetGroupNode(string group)
		{
			foreach (TreeNode node in GetAllNodes(this))
			{
				if ((node.Tag as FormulaNodeTag).NodeType == FormulaNodeType.Group && node.Text == group)
					return node;
			}
			return AddGroupNode(group);
		}

		private TreeNode AddGroupNode(string group)
		{
			TreeNode n = new TreeNode();
			n.Text = group;
			n.Tag = new FormulaNodeTag(FormulaNodeType.Group, null);
			if (root != null)
				root.Nodes.Add(n);
			else
				this.Nodes.Add(n);

			return n;
		}

		protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseDoubleClick(e);

			FormulaNodeTag ftag = e.Node.Tag as FormulaNodeTag;
			// Double-clicks on root or group nodes do nothing beyond the base handling.
			if (ftag.NodeType == FormulaNodeType.Formula)
			{
				IFormulaItem item = ftag.ContextItem as IFormulaItem;
				if (IsDisabledItem(item))
				{
					GeneralUtils.Info("This Item is disabled because it is the selected Column!");
					return;
				}

				// Without an editor, an EditorNotAssignedException ends the handler before
				// anything is inserted or the event is raised.
				if (this.TextEditor == null)
					throw new EditorNotAssignedException();

				if (this.TextEditor != null)
				{
					this.TextEditor.SelectionColor = formulaItemColor;
					// Replaces the editor's selection with the text padded by one space on each
					// side, coloured with FormulaItemColor.
					this.TextEditor.SelectedText = " " + item.GetSelectionText() + " ";
				}

				if(FormulaItemSelected != null)
					this.FormulaItemSelected(item);
			}
		}

		public Color FormulaItemColor
		{
			get { return formulaItemColor; }
			set { formulaItemColor = value; }
		}

		public void DisableItem(IFormulaItem item)
		{
			DisabledItems.Add(item);
		}

		public bool IsDisabledItem(IFormulaItem item)
		{
			foreach (IFormulaItem tmp in DisabledItems)
				if (tmp.GetCode() == item.GetCode())
					return true;

			return false;
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			DrawBGRectangle(e);

			Font currentFont = this.Font;

			FormulaNodeTag ftag = e.Node.Tag as FormulaNodeTag;
			if (ftag.NodeType == FormulaNodeType.Formula)
			{
				IFormulaItem item = ftag.ContextItem as IFormulaItem;
				if (IsDisabledItem(item))
					currentFont = DisabledFont;
			}

			// Text is drawn at the node's top-left corner, white on selected or focused nodes and
			// black otherwise.
			e.Graphics.DrawString(e.Node.Text, currentFont, GetForegroundBrush(e), e.Bounds.X, e.Bounds.Y);
		}

		private Brush GetForegroundBrush(DrawTreeNodeEventArgs e)
		{
			if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
				return Brushes.White;
			else if ((e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
				return Brushes.White;

			return Brushes.Black;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Selecting on a left or right press lets a drag start from the node under the
			// pointer.
			if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
			{
				TreeNode node = this.GetNodeAt(e.X, e.Y);
				if (node != null)
					this.SelectedNode = node;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Any move with the left button held, while a formula node is selected, starts a copy
			// drag of that item's selection text.
			if(e.Button == MouseButtons.Left)
				if (this.SelectedNode != null && (SelectedNode.Tag as FormulaNodeTag).NodeType == FormulaNodeType.Formula)
				{
					IFormulaItem item = (SelectedNode.Tag as FormulaNodeTag).ContextItem as IFormulaItem;
					this.DoDragDrop(item.GetSelectionText(), DragDropEffects.Copy);
				}
		}

		private void DrawBGRectangle(DrawTreeNodeEventArgs e)
		{
			NodeRectangle = e.Bounds;
			NodeRectangle.X = e.Bounds.X;
			NodeRectangle.Width = NodeRectangle.Width;
			NodeRectangle.Height = e.Bounds.Height;

			e.Graphics.FillRectangle(GetBackgroundBrush(e), NodeRectangle);

			// A selected node also gets an outline. Its height is cut by one pixel so the bottom
			// edge stays inside the node bounds.
			if (e.Node.IsSelected)
			{
				Brush brush = new HatchBrush(HatchStyle.Wave, Color.Black);
				Pen p = new Pen(brush);
				NodeRectangle.Height -= 1;

				e.Graphics.DrawRectangle(p, NodeRectangle);
			}
		}

		private Brush GetBackgroundBrush(DrawTreeNodeEventArgs e)
		{
			// Selected and focused nodes share one brush, whose colour is read again from
			// SystemColors.Highlight when a selected node is painted.
			if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
			{
				Brush_SelectedBG.Color = SystemColors.Highlight;
				return Brush_SelectedBG;
			}
			else if ((e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
				return Brush_SelectedBG;

			return Brushes.White;
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);

			CreateDisabledFont();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
