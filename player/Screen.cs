// What the screen shows, printed: the sky, the board with its materials and labels, and the UI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public static class Screen
    {
        /// <summary>
        /// The output is in this order: the sky colour, the board grid, a legend of each material
        /// seen on it, one line per shown label, then the active UI tree.
        /// </summary>
        public static string Print()
        {
            var text = new StringBuilder();
            text.AppendLine("sky " + Camera.main.backgroundColor);
            BoardItem[,] cells = new BoardItem[Config.BOARD_ROW, Config.BOARD_COL];
            // Only active objects are counted, so the prefab under the inactive holder never takes
            // a cell. If two tiles share an index, the later one in scene order wins.
            foreach (GameObject o in Engine.sceneObjects.Where(o => o.activeInHierarchy))
            {
                BoardItem item = o.GetComponent<BoardItem>();
                if (item != null) cells[item.index.row, item.index.col] = item;
            }
            var materials = new List<Material>();
            var labels = new List<string>();
            text.AppendLine("board");
            // Rows are printed from the highest down, so row 0 is at the bottom. Each cell is
            // padded to four characters to line up with the column numbers printed below.
            for (int y = Config.BOARD_ROW - 1; y >= 0; y--)
            {
                text.Append("  " + y + " ");
                for (int x = 0; x < Config.BOARD_COL; x++)
                {
                    text.Append(Cell(cells[y, x], x, y, materials, labels).PadRight(4));
                }
                text.AppendLine();
            }
            text.AppendLine("    " + string.Concat(Enumerable.Range(0, Config.BOARD_COL).Select(x => x.ToString().PadRight(4))));
            // Each material is listed once, in the order first met, with its colour and, if it has
            // one, the name of its main texture.
            foreach (Material material in materials)
            {
                Texture texture = material.GetTexture("_MainTex");
                text.AppendLine("  " + material.name + " " + material.color + (texture == null ? "" : " " + texture.name));
            }
            foreach (string label in labels) text.AppendLine("  " + label);
            text.AppendLine("ui");
            // The UI root is found by its name; if more than one object has that name, the first
            // in the scene is used.
            GameObject root = Engine.sceneObjects.FirstOrDefault(o => o.name == Scene.UIRoot);
            for (int i = 0; i < root.transform.childCount; i++) PrintUI(root.transform.GetChild(i), 1, text);
            return text.ToString();
        }

        /// <summary>The first letter of the tile's material and its shown label's text.</summary>
        static string Cell(BoardItem item, int x, int y, List<Material> materials, List<string> labels)
        {
            // An empty cell prints as ".".
            if (item == null) return ".";
            Material material = item.GetComponent<Renderer>().material;
            if (!materials.Contains(material)) materials.Add(material);
            // For example, a tile with the Background material and an active label "7" prints as
            // "B7".
            string cell = material.name.Substring(0, 1);
            for (int i = 0; i < item.transform.childCount; i++)
            {
                GameObject child = item.transform.GetChild(i).gameObject;
                TextMesh label = child.GetComponent<TextMesh>();
                // Children with no TextMesh, or not active, add nothing.
                if (label == null || !child.activeInHierarchy) continue;
                cell += label.text;
                labels.Add("label " + x + "," + y + " \"" + label.text + "\" " + label.color);
            }
            return cell;
        }

        static void PrintUI(Transform node, int depth, StringBuilder text)
        {
            // An inactive node is skipped along with its whole subtree.
            if (!node.gameObject.activeInHierarchy) return;
            text.Append(new string(' ', depth * 2) + node.name);
            Text label = node.GetComponent<Text>();
            // Newlines in a text are escaped so that each node stays on one line.
            if (label != null) text.Append(" \"" + label.text.Replace("\n", "\\n") + "\"");
            Image image = node.GetComponent<Image>();
            // A sprite is shown in brackets after the node's name and any text.
            if (image?.sprite != null) text.Append(" [" + image.sprite.name + "]");
            text.AppendLine();
            for (int i = 0; i < node.childCount; i++) PrintUI(node.GetChild(i), depth + 1, text);
        }
    }
}
