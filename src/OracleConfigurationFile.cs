/*
 * Parses Oracle Net Services configuration text into a tree of named nodes and prints the tree
 * back in a parenthesised layout. OracleConfigurationFile is the root: ReadFrom runs the ANTLR
 * lexer and parser, then iterateTree copies each PARAMETER subtree into nodes.
 * OracleConfigurationNode.ToString and Nodes.ToString call each other recursively. Indentation
 * comes from each node's depth, counted through the parent links that Add sets.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Antlr.Runtime;
using System.Collections.Generic;
using Antlr.Runtime.Tree;
using System.Linq;
using Safeguard.Oracle.OracleNetworking.NetServices.Parser.ANTLR;

namespace Safeguard
{

    public class OracleConfigurationNode
    {
        protected OracleConfigurationNode parent;
        public string Text;
        protected Nodes nodes = new Nodes();
        public OracleConfigurationNode() { }
        public OracleConfigurationNode(String text) { Text = text; }
        public OracleConfigurationNode Add(String text)
        {
            OracleConfigurationNode node = new OracleConfigurationNode(text);
            return Add(node);
        }
        public OracleConfigurationNode Add(OracleConfigurationNode node)
        {
            // Setting parent here lets ToString measure depth. A node put straight into Nodes has
            // no parent and prints as a root, without its own name.
            node.parent = this;
            nodes.Add(node);
            return node;
        }
        public OracleConfigurationNode Parent
        {
            get
            {
                return parent;
            }
        }
        public Nodes Nodes
        {
            get
            {
                return nodes;
            }
        }
        /// <summary>
        /// Matches case-insensitively by upper-casing both sides and returns the first match, or
        /// null when no child has that text.
        /// </summary>
        public OracleConfigurationNode get(String text)
        {
            foreach (OracleConfigurationNode node in nodes)
            {
                if (node.Text.ToUpper() == text.ToUpper()) return node;
            }
            return null;
        }
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // Indent is two spaces per ancestor beyond the first: a node whose parent is the root
            // gets 0, its child 2, a grandchild 4.
            int indent = 0;
            OracleConfigurationNode p = parent;
            if (p != null) indent -= 2;
            while (p != null)
            {
                p = p.Parent;
                indent += 2;
            }
            String spaces = "".PadLeft(indent);
            if (Nodes.Count > 0)
            {
                // The root writes only its children. Top-level parameters write "NAME = " without
                // brackets, and deeper ones first add a new line, indentation and " ( ".
                if (parent != null)
                {
                    if (parent.parent != null)
                    {
                        result.AppendLine();
                        result.Append(spaces);
                        result.Append(" ( ");
                    }
                    result.Append(Text);
                    result.Append(" = ");
                }
                // A first child with no children is the value, and only its text is written, so a
                // nested HOST with value x prints " ( HOST = x ) ".
                if (Nodes[0].Nodes.Count == 0)
                {
                    result.Append(Nodes[0].Text);
                    if ((parent != null) && (parent.parent != null)) result.Append(" ) ");
                }
                else
                {
                    result.Append(Nodes.ToString(indent));
                    result.AppendLine();
                    // The else belongs to the inner if. A top-level parameter ends with an extra
                    // blank line, while a nested one closes with indentation and " ) ".
                    if (parent != null) if (parent.parent != null)
                        {
                            result.Append(spaces);
                            result.Append(" ) ");
                        }
                        else result.AppendLine();
                }
            }
            return result.ToString();
        }
    }

    public class OracleConfigurationFile : OracleConfigurationNode
    {
        public OracleConfigurationFile() { }
        /// <summary>
        /// Non-PARAMETER nodes create nothing, and their children attach to the same parent. For a
        /// PARAMETER, child 0 is the name. If child 1 is a leaf, it becomes the single value child;
        /// otherwise children are walked from index 1.
        /// </summary>
        protected void iterateTree(ITree tree, OracleConfigurationNode parent)
        {
            int start = 0;
            OracleConfigurationNode current;
            if (tree.Type == OracleNetServicesV3Parser.PARAMETER)
            {
                current = parent.Add(tree.GetChild(0).Text);
                if (tree.GetChild(1).ChildCount == 0)
                {
                    current.Add(tree.GetChild(1).Text);
                    return;
                }
                else
                {
                    start = 1;
                }
            }
            else
            {
                current = parent;
            }
            for (int i = start; i < tree.ChildCount; i++)
            {
                iterateTree(tree.GetChild(i), current);
            }
        }
        public void ReadFrom(TextReader reader)
        {
            ANTLRStringStream input = new ANTLRStringStream(reader.ReadToEnd());
            OracleNetServicesV3Lexer lex = new OracleNetServicesV3Lexer(input);
            CommonTokenStream tokens = new CommonTokenStream(lex);
            OracleNetServicesV3Parser parser = new OracleNetServicesV3Parser(tokens);
            OracleNetServicesV3Parser.configuration_file_return returnValue = parser.configuration_file();
            CommonTree attributeTree = (CommonTree)returnValue.Tree;
            // Parsed parameters are appended under this node, so a second read keeps the earlier
            // nodes alongside the new ones.
            iterateTree(attributeTree, this);
        }
        public void ReadFrom(String fileName)
        {
            using (TextReader reader = new StreamReader(fileName))
            {
                ReadFrom(reader);
            }
        }
        public void ReadFromString(String contents)
        {
            TextReader reader = new StringReader(contents);
            ReadFrom(reader);
        }
        public void WriteTo(TextWriter writer)
        {
            writer.WriteLine(ToString());
        }
        public void WriteTo(String fileName)
        {
            using (TextWriter writer = new StreamWriter(fileName))
            {
                WriteTo(writer);
            }
        }
    }

    public class Nodes : List<OracleConfigurationNode>
    {
        public string ToString(int indent)
        {
            // Padding is clamped to zero and written after all children, just before the line
            // break the calling ToString adds.
            String spaces = "".PadLeft(Math.Max(0, indent));
            StringBuilder result = new StringBuilder();
            foreach (OracleConfigurationNode node in this)
            {
                result.Append(node.ToString());
            }
            result.Append(spaces);
            return result.ToString();
        }
    }

}
