/*
 * Plots data as a WPF element: each layer in Layers draws two lines, Y1 and Y2, against one shared
 * X array. On render, X (log10 of X in Semilog mode) and each Y series are scaled to 0..1 on their
 * own, then stretched to the element's current size. Non-finite points are skipped and break the
 * line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace AudioPlotter
{
    public class AudioPlotter : FrameworkElement
    {
        public enum GraphTypes
        {
            Linear,
            Semilog
        }

        public struct sGraphLayer
        {
            public string Name;
            public Brush Brush1;
            public Brush Brush2;
            public double[] X;
            public double[] Y1;
            public double[] Y2;

            public sGraphLayer(string Name, Brush Brush1, Brush Brush2, double[] X, double[] Y1, double[] Y2)
            {
                this.Name = Name;
                this.Brush1 = Brush1;
                this.Brush2 = Brush2;
                this.X = X;
                this.Y1 = Y1;
                this.Y2 = Y2;
            }
        }

        public GraphTypes GraphType { get; set; }

        public List<sGraphLayer> Layers { get; } = new List<sGraphLayer>();

        /// <summary>
        /// Changing Layers or GraphType does not repaint by itself, so call this afterwards.
        /// </summary>
        public void Redraw()
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            foreach (sGraphLayer Layer in Layers)
            {
                // In Semilog mode, zero or negative X values become -Infinity or NaN and are left
                // out of the drawing.
                double[] X = Scale(GraphType == GraphTypes.Semilog ? Layer.X.Select(Math.Log10).ToArray() : Layer.X);
                DrawLine(drawingContext, Layer.Brush1, X, Scale(Layer.Y1));
                DrawLine(drawingContext, Layer.Brush2, X, Scale(Layer.Y2));
            }
        }

        private void DrawLine(DrawingContext drawingContext, Brush LineBrush, double[] X, double[] Y)
        {
            StreamGeometry Geometry = new StreamGeometry();
            using (StreamGeometryContext Context = Geometry.Open())
            {
                bool InFigure = false;
                // Y must have at least as many entries as X, because the loop runs over X.Length.
                for (int i = 0; i < X.Length; i++)
                {
                    if (!IsFinite(X[i]) || !IsFinite(Y[i]))
                    {
                        InFigure = false;
                        continue;
                    }
                    // Y is flipped so larger values sit higher: with Y 0.25 and height 200, the
                    // point lands at 150.
                    Point Position = new Point(X[i] * ActualWidth, (1.0 - Y[i]) * ActualHeight);
                    if (InFigure)
                    {
                        Context.LineTo(Position, true, false);
                    }
                    else
                    {
                        Context.BeginFigure(Position, false, false);
                        InFigure = true;
                    }
                }
            }
            drawingContext.DrawGeometry(null, new Pen(LineBrush, 1.0), Geometry);
        }

        private static double[] Scale(double[] Values)
        {
            double[] Finite = Values.Where(IsFinite).ToArray();
            // With no finite values, DefaultIfEmpty makes Min and Max both 0, which the widening
            // below turns into -1..1.
            double Min = Finite.DefaultIfEmpty().Min();
            double Max = Finite.DefaultIfEmpty().Max();
            // Widening avoids dividing by zero: a constant series of 5 scales against 4..6, so it
            // becomes 0.5 and draws at mid-height.
            if (Max == Min)
            {
                Min -= 1.0;
                Max += 1.0;
            }
            return Values.Select(Value => (Value - Min) / (Max - Min)).ToArray();
        }

        private static bool IsFinite(double Value)
        {
            return !double.IsNaN(Value) && !double.IsInfinity(Value);
        }
    }
}
