// Stand-in for the Encog neural network library, which no package registry here serves: only the
// members that ColorClassifier calls. It computes a real feed-forward pass. The weights of each
// layer after the first follow those of the layer before it; for output neuron o of a layer with
// n inputs and a bias, values[o*(n+1) + i] weighs input i and values[o*(n+1) + n] is the bias.
using System;
using System.Collections.Generic;
using Encog.Engine.Network.Activation;
using Encog.Neural.Networks.Layers;

namespace Encog.Engine.Network.Activation
{
    public class ActivationSigmoid
    {
        public double Activate(double x)
        {
            return 1.0 / (1.0 + Math.Exp(-x));
        }
    }
}

namespace Encog.Neural.Networks.Layers
{
    public class BasicLayer
    {
        public readonly ActivationSigmoid Activation;
        public readonly bool HasBias;
        public readonly int NeuronCount;

        public BasicLayer(ActivationSigmoid activation, bool hasBias, int neuronCount)
        {
            Activation = activation;
            HasBias = hasBias;
            NeuronCount = neuronCount;
        }
    }
}

namespace Encog.Neural.Networks
{
    public class BasicNetwork
    {
        readonly List<BasicLayer> layers = new List<BasicLayer>();
        double[] weights;

        public void AddLayer(BasicLayer layer)
        {
            layers.Add(layer);
        }

        /// <summary>The network's structure is kept by the network itself.</summary>
        public BasicNetwork Structure
        {
            get { return this; }
        }

        public void FinalizeStructure()
        {
            int count = 0;
            for (int l = 1; l < layers.Count; l++)
                count += layers[l].NeuronCount * (layers[l - 1].NeuronCount + (layers[l - 1].HasBias ? 1 : 0));
            weights = new double[count];
        }

        public void DecodeFromArray(double[] values)
        {
            if (values.Length != weights.Length)
                throw new ArgumentException("Expected " + weights.Length + " weights, got " + values.Length);
            Array.Copy(values, weights, values.Length);
        }

        public int OutputCount
        {
            get { return layers[layers.Count - 1].NeuronCount; }
        }

        public void Compute(double[] input, double[] output)
        {
            double[] values = input;
            int w = 0;
            for (int l = 1; l < layers.Count; l++)
            {
                BasicLayer from = layers[l - 1], to = layers[l];
                var next = new double[to.NeuronCount];
                for (int o = 0; o < next.Length; o++)
                {
                    double sum = 0;
                    for (int i = 0; i < from.NeuronCount; i++)
                        sum += weights[w++] * values[i];
                    if (from.HasBias)
                        sum += weights[w++];
                    next[o] = to.Activation == null ? sum : to.Activation.Activate(sum);
                }
                values = next;
            }
            Array.Copy(values, output, output.Length);
        }
    }
}
