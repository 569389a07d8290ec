/*
 * Collects a series of doubles while keeping their running maximum and minimum, and draws them
 * with System.Drawing as a blue line chart in a bordered white plot area with max, min and zero
 * labels and an optional caption. Rendering scales every point against the tracked bounds, so
 * AddValue must be called before GetGraphAsBitmap. It returns null until those bounds are set and
 * differ. A graph can also be written to and read back from a binary file, which stores the bounds
 * next to the values.
 */
using System.Collections.Generic;
using System.Linq;

using System.Drawing;

namespace GraphMaker
{
    [System.Serializable]
    public class Graph
    {
        private List<double> values;
        private double maxValue;
        private double minValue;
        private string caption;
        public Graph(string caption)
        {
            values = new List<double>();
            // These start values act as empty markers, so the first AddValue replaces both bounds,
            // and GetGraphAsBitmap checks for them to detect a graph with no values.
            maxValue = double.MinValue;
            minValue = double.MaxValue;
            this.caption = caption;
        }
        public void AddValue(double value)
        {
            if (value > maxValue) maxValue = value;
            if (value < minValue) minValue = value;
            values.Add(value);
        }
        public Bitmap GetGraphAsBitmap(int width, int height, bool autoFitBounds)
        {
            Bitmap returnImage = null;
            if(maxValue!=double.MinValue && minValue!=double.MaxValue && maxValue != minValue){
                // The bitmap adds a 50-pixel margin on every side of the plot area to hold the
                // value labels and the caption.
                returnImage = new Bitmap(width + 100, height + 100);
                int xOffset = 50;
                int yOffset = 50;
                Graphics g = Graphics.FromImage(returnImage);
                //draw border
                g.DrawLine(Pens.Black, new Point(xOffset - 1, yOffset - 1), new Point(xOffset + width, yOffset - 1));
                g.DrawLine(Pens.Black, new Point(xOffset - 1, yOffset + height), new Point(xOffset + width, yOffset + height));
                g.DrawLine(Pens.Black, new Point(xOffset - 1, yOffset - 1), new Point(xOffset - 1, yOffset + height));
                g.DrawLine(Pens.Black, new Point(xOffset + width, yOffset - 1), new Point(xOffset + width, yOffset + height));
                //draw background
                for (int i = 0; i < width; i++)
                    for (int j = 0; j < height; j++)
                        returnImage.SetPixel(xOffset + i, yOffset + j, Color.White);
                //draw graph
                double interval = (width * 1d) / (values.Count * 1d - 1);
                // Maps the value range onto the plot height in pixels; for example min -5, max 15
                // and height 200 give scaler 10, so a value of 0 lands at row 200 - 50 = 150
                // inside the plot.
                double scaler = height / (maxValue - minValue);
                Point previousPoint = new Point(xOffset, yOffset + height - (int)((values[0] - minValue) * scaler));
                //draw max number
                int maxPoint = yOffset + height - (int)((maxValue - minValue) * scaler);
                // The label is measured so it can end right at the left border and sit vertically
                // centred on the max row.
                SizeF actualSize = g.MeasureString(maxValue.ToString(),new Font("Microsoft Sans Serif",8));
                g.DrawString(maxValue.ToString(), new Font("Microsoft Sans Serif", 8), Brushes.Black, new PointF(xOffset - actualSize.Width, maxPoint - actualSize.Height / 2));
                //draw min number
                int minPoint = yOffset + height;
                actualSize = g.MeasureString(minValue.ToString(), new Font("Microsoft Sans Serif", 8));
                g.DrawString(minValue.ToString(), new Font("Microsoft Sans Serif", 8), Brushes.Black, new PointF(xOffset - actualSize.Width, minPoint - actualSize.Height / 2));
                //draw zero number
                int zeroPoint = yOffset + height -(int)(-minValue*scaler);
                actualSize = g.MeasureString("0", new Font("Microsoft Sans Serif", 8));
                if (minValue < 0 && maxValue > 0) // only label zero if graph has negative and positive components
                {
                    // The zero label is drawn only when it is more than two-thirds of a text
                    // height away from both the min and the max labels.
                    if ((minPoint - zeroPoint) > actualSize.Height / 1.5 && (zeroPoint - maxPoint) > actualSize.Height / 1.5)
                        g.DrawString("0", new Font("Microsoft Sans Serif", 8), Brushes.Black, new PointF(xOffset - actualSize.Width, zeroPoint - actualSize.Height / 2));
                }
                //draw zero line
                if (yOffset + height - zeroPoint > 5 && zeroPoint - yOffset > 5)
                {
                    // The dashed zero line is drawn only when the zero row is more than 5 pixels
                    // inside the top and bottom edges, so it is skipped when all values share one
                    // sign.
                    Pen densityLines = new Pen(Brushes.Gray, 1);
                    densityLines.DashPattern = new float[] { 2, 1 };
                    g.DrawLine(densityLines, new Point(xOffset, zeroPoint), new Point(xOffset + width - 1, zeroPoint));
                }
                for (int counter = 1; counter < values.Count; counter++)
                {
                    // The interval spreads the points evenly, so the last one falls on x == width;
                    // for example width 300 with 4 values gives x = 100, 200, 300.
                    int x = (int)(counter * interval);
                    // Pulls the last point from the right border column back into the plot.
                    if (x == width) x--;
                    int y = height - (int)((values[counter] - minValue) * scaler);
                    // The minimum value maps to y == height, the bottom border row, so it is moved
                    // up one pixel.
                    if (y == height) y--;
                    g.DrawLine(Pens.Blue, previousPoint, new Point(xOffset + x,  yOffset + y));
                    previousPoint = new Point(xOffset + x,  yOffset + y);
                }
                //draw caption
                if (this.caption != "")
                {
                    SizeF captionSize = g.MeasureString(caption,new Font("Microsoft Sans Serif", 8));
                    // Centres the caption under the plot, 4 pixels below its bottom edge.
                    g.DrawString(caption,new Font("Microsoft Sans Serif", 8),Brushes.Black,new PointF(xOffset + (width - captionSize.Width) / 2, minPoint + 4));
                }
            }
            return returnImage;
        }
        public void ResetValues()
        {
            // The caption is kept; only the values and the bound markers are reset.
            values = new List<double>();
            maxValue = double.MinValue;
            minValue = double.MaxValue;
        }
        public static void SaveGraphToFile(Graph graph, string filename)
        {
            // Format: a has-graph flag, a has-caption flag with the length-prefixed caption, max,
            // min, an Int32 count, then each value as a double.
            System.IO.Stream writer = System.IO.File.OpenWrite(filename);
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(writer);
            bw.Write(graph != null);
            if (graph != null)
            {
                bw.Write(graph.caption != null);
                if (graph.caption != null) bw.Write(graph.caption);
                bw.Write(graph.maxValue);
                bw.Write(graph.minValue);
                bw.Write(graph.values.Count);
                foreach (double value in graph.values)
                    bw.Write(value);
            }
            bw.Flush();
            writer.Close();
        }
        public static Graph LoadGraphFromFile(string filename)
        {
            System.IO.Stream reader = System.IO.File.OpenRead(filename);
            System.IO.BinaryReader br = new System.IO.BinaryReader(reader);
            Graph graph = null;
            if (br.ReadBoolean())
            {
                // Fields are read back in the order SaveGraphToFile writes them.
                string caption = br.ReadBoolean() ? br.ReadString() : null;
                graph = new Graph(caption);
                // The stored bounds overwrite the markers set by the constructor, because values
                // are added to the list directly without AddValue.
                graph.maxValue = br.ReadDouble();
                graph.minValue = br.ReadDouble();
                int count = br.ReadInt32();
                for (int i = 0; i < count; i++)
                    graph.values.Add(br.ReadDouble());
            }
            reader.Close();
            return graph;
        }
    }
}
