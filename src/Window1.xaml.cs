/*
 * Plots the combined level and phase difference of two unit signals against frequency. Each slider
 * or checkbox handler reads both slider values and the checkbox state, then calls PrintGraph.
 * PrintGraph builds a 1401-point log-spaced frequency sweep, computes the summed level in dB and
 * the wrapped phase difference at each point, and replaces the plotter's layer before redrawing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using KarlsTools;

namespace PhaseDeviator
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        public void PrintGraph(double X1, double X2, bool InvPhase)
        {
            double[] FrequencyList = new double[1401];
            double Cosine1;
            double Cosine2;
            double Wavelength;
            double[] SPL;
            double phase1;
            double phase2;
            double[] deltaPhase;
            Complex Signal1;
            Complex Signal2;
            double[] FrequencyList2 = new double[1401];
            SPL = new double[1401];
            deltaPhase = new double[1401];
            checked
            {
                int i = 0;
                do
                {
                    // Frequencies are spaced evenly on a log scale, 200 points per factor of e. At
                    // i = 0 the exponent is 3 (about 20.1), and at i = 1400 it is 10 (about
                    // 22026).
                    FrequencyList[i] = Math.Exp((i + 400) / 200.0 + 1.0);
                    i++;
                } while (i <= 1400);
            }
            checked
            {
                int i = 0;
                do
                {
                    Wavelength = 340.0 / FrequencyList[i];
                    FrequencyList2[i] = FrequencyList[i];
                    // Each distance becomes a phase in degrees: wavelengths times 360. At
                    // frequency 340 the wavelength is 1, so X1 = 0.5 gives 180 degrees.
                    phase1 = X1 / Wavelength * 360.0;
                    // Inversion shifts only the second signal by half a cycle.
                    phase2 = X2 / Wavelength * 360.0 + (InvPhase ? 180 : 0);
                    Cosine1 = Math.Cos(phase1 * Math.PI / 180.0);
                    double Sine1 = Math.Sin(phase1 * Math.PI / 180.0);
                    Signal1 = new Complex(Sine1, Cosine1);
                    Cosine2 = Math.Cos(phase2 * Math.PI / 180.0);
                    double Sine2 = Math.Sin(phase2 * Math.PI / 180.0);
                    Signal2 = new Complex(Sine2, Cosine2);
                    // Wraps the difference into [-180, 180): a difference of 190 gives (370 % 360)
                    // - 180 = -170.
                    deltaPhase[i] = (Math.Abs(phase1 - phase2) + 180.0) % 360.0 - 180.0;
                    SPL[i] = Complex.Abs(Signal1 + Signal2);
                    // Two in-phase sources give magnitude 2, about 6.02 dB; full cancellation
                    // gives 0, whose Log10 is negative infinity.
                    SPL[i] = 20.0 * Math.Log10(SPL[i]);
                    i++;
                } while (i <= 1400);
            }
            AudioPlotter1.GraphType = global::AudioPlotter.AudioPlotter.GraphTypes.Semilog;
            // Clearing first keeps a single layer, so repeated redraws do not stack old curves.
            AudioPlotter1.Layers.Clear();
            AudioPlotter1.Layers.Add(new global::AudioPlotter.AudioPlotter.sGraphLayer("boo", Brushes.Blue, Brushes.Red, FrequencyList, SPL, deltaPhase));
            AudioPlotter1.Redraw();
        }

        private void Slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Each of the four handlers recomputes the whole graph from the current state of all
            // three controls.
            PrintGraph(Slider1.Value, Slider2.Value, (bool)CheckBox1.IsChecked);
        }

        private void Slider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            PrintGraph(Slider1.Value, Slider2.Value, (bool)CheckBox1.IsChecked);
        }

        private void CheckBox1_Checked(object sender, RoutedEventArgs e)
        {
            PrintGraph(Slider1.Value, Slider2.Value, (bool)CheckBox1.IsChecked);
        }

        private void CheckBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            PrintGraph(Slider1.Value, Slider2.Value, (bool)CheckBox1.IsChecked);
        }
    }
}
