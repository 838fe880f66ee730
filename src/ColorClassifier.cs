/*
 * Names a colour by running it through a small fixed neural network. The colour becomes six
 * inputs: RGB and hue, saturation and brightness, each in 0..1. The network scores each entry in
 * colors, and the highest-scoring name is returned. The network is built once, on the first
 * Classify call, from a hard-coded weight array, and that instance serves every later call.
 */
using Encog.Neural.Networks;
using Encog.Neural.Networks.Layers;

namespace BajkaOkienkowa
{
    class ColorClassifier
    {
        /// <summary>
        /// The order is the network's output order: output i maps to colors[i], so reordering,
        /// adding or removing names breaks the match with the stored weights.
        /// </summary>
        static string[] colors = {
	    "Beżowy",
            "Biały",
	    "Błękitny",
	    "Brązowy",
	    "Czarny",
	    "Czerwony",
	    "Fioletowy",
	    "Niebieski",
	    "Pomarańczowy",
	    "Purpurowy",
	    "Różowy",
	    "Siny",
	    "Sraczkowaty",
	    "Szary",
	    "Turkusowy",
	    "Zielony",
	    "Złoty",
	    "Żółty"
	    };

        BasicNetwork network;

        /// <summary>
        /// Six input neurons plus a bias feed a sigmoid output layer with one neuron per name; the
        /// stored weight array is laid out for exactly these layer sizes.
        /// </summary>
        private ColorClassifier()
        {
            network = new BasicNetwork();
            network.AddLayer(new BasicLayer(null, true, 6));
            network.AddLayer(new BasicLayer(new Encog.Engine.Network.Activation.ActivationSigmoid(),
                false, colors.Length));
            network.Structure.FinalizeStructure();
            // Trained weights, loaded as they are by DecodeFromArray.
            double[] values = {3.27122504099904, 1.66628544032885, 2.92815842576764, -2.46117187584428, -0.0140773590323881, -6.92081442174348, -4.46411141737172, 37.637416357987, 69.9601474175289, 3.03769691479116, -2.02383114240289, -1.34313044264348, 40.8094789284054, -140.354641598951, -1.23389672604352, 4.05042669476796, 8.52456652962435, -0.199599768228912, 1.09483243571146, -2.92116442320787, -9.10850082559673, 6.22509224653058, -0.451676174875387, 2.75929909513902, -4.48586713634517, -1.64718056185858, -12.1657501026598, -5.90519949290976, 1.40476102963849, -2.77680738338033, 6.07411611531772, -1.32988835468091, -3.90960276521294, -31.2825031814348, -19.0655914628297, -30.5990465469179, -85.7907240517475, -71.0592660083892, 0.906546827443113, -8.78884748118472, 196.994953664452, -35.7882322805225, 2.74020914619042, 1.33580192506502, 7.43311518943226, 2.03612142064275, -2.36868199348846, -11.2950683833765, -4.4137451631019, -25.6594462304326, -18.6349481687466, -0.783050208783622, -0.228535678648941, -3.02148253165979, 42.3189373429049, -7.08484471646159, 22.606069809799, -1.97525118740199, -1.82560335568835, -3.29892023391713, -0.504028888471199, -3.09943645814395, -23.0674717077856, 7.11495699038904, 8.46027408205899, 4.07323444674799, 10.8165951453705, -0.419257685954626, -22.9264718360101, -9.24274215378375, 10.8505314923694, 2.00038214822272, 3.36823567568386, 2.72277059500285, 0.550806978613213, -8.71045824672633, -9.17177105664209, -4.10331229889476, 1.16395005874267, 0.322008936048666, 0.852342584367925, -3.10828293393117, 2.93838604510227, -4.24580365974461, 6.20574122900478, 6.86150900508086, 5.78005404831402, -2.97338679577622, -0.233743682301251, -22.4517820957864, -7.14494619696039, -1.11967011571649, -0.552272968898373, -1.96985048416645, 0.0210755148430092, -4.19378897839722, 4.56499094149191, -3.95409925565222, 0.341227879347795, 6.50517285865065, 3.61716012578349, 0.18004135859596, -1.28265468795803, -11.9440231133325, -4.07174268445651, -18.6677111996963, -0.421016762352865, -21.3834838890601, -2.44700520976851, -0.574658860596464, 39.2210034261998, -5.98978369287448, 16.4236435496492, 6.54259459735595, 17.1590456737437, -11.8252839035828, 5.57415995287694, -34.9614639426097, -17.1627385025501, 72.2150140231602, 134.257536427445, 48.3207368200668, 0.823600533319542, 0.857726046570043, -144.449570678601, -116.453083314775};
            network.DecodeFromArray(values);
        }
        /// <summary>
        /// Pure red (255, 0, 0) gives [1, 0, 0, 0, 1, 0.5]: hue 0 of 360, saturation 1, brightness
        /// 0.5. GetSaturation and GetBrightness already return 0..1, so only RGB and hue need
        /// dividing.
        /// </summary>
        private double[] ColorToDataRow(System.Drawing.Color c)
        {
            var a = new double[6];
            a[0] = c.R / 255.0;
            a[1] = c.G / 255.0;
            a[2] = c.B / 255.0;
            a[3] = c.GetHue() / 360.0;
            a[4] = c.GetSaturation();
            a[5] = c.GetBrightness();

            return a;
        }

        private static ColorClassifier instance = null;

        private string _Classify(System.Drawing.Color c)
        {
            double[] output = new double[network.OutputCount];
            network.Compute(ColorToDataRow(c), output);
            // Picks the index of the largest output; the comparison is strict, so on a tie the
            // earlier name wins.
            double maxx = double.NegativeInfinity;
            int maxi = -1;
            for (int i = 0; i < output.Length; i++)
            {
                if (output[i] > maxx)
                {
                    maxx = output[i];
                    maxi = i;
                }
            }

            return colors[maxi];
        }

        /// <summary>
        /// Creates the shared instance lazily on first use, then delegates to it.
        /// </summary>
        public static string Classify(System.Drawing.Color c)
        {
            if (instance == null)
            {
                instance = new ColorClassifier();
            }
            return instance._Classify(c);
        }
    }
}
