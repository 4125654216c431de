/*
 * Takes a reference frequency and up to two target output frequencies, each with a lower and upper
 * ppm tolerance, and searches for divider settings that reproduce them: reference divider R,
 * feedback N, a prescaler of 2 to 5 and one output divider per output. The constructor restores
 * the last inputs from CDCE62002_Globals and pauses its refresh timer. Calculate parses the boxes
 * and runs ReverseCalculation, which fills the parallel *Solutions arrays sorted by PFD and sets
 * ErrorNumber. Picking a combo entry copies that index into the *Selected fields and shows the
 * achieved frequencies and ppm errors. Apply writes the selection into registers 0 and 1 through
 * the shared memory object, so a calculation and a selection must come first; closing stores the
 * inputs back and resumes the timer.
 */
using System;
using System.Collections.Generic;
using CDCE62002_GUI.MainGUI.Classes;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace CDCE62002_GUI.MainGUI.Windows {
    
    /// <summary>
    /// Logic for the FrequencyPlanner_Form.
    /// </summary>
    public partial class FrequencyPlanner_Form : Form {
        
        /// <summary>
        /// Prescaler chosen for each LCM candidate in ReverseCalculation; entries are raised in
        /// place while that method steps down through multiples.
        /// </summary>
        int[] prescalerValue;
        /// <summary>
        /// Which outputs were checked when the last calculation ran; the combo handler and Apply
        /// read this rather than the live check boxes, so an output checked after Calculate is
        /// ignored until the next one.
        /// </summary>
        bool[] outUserControlStatus;
        public FrequencyPlanner_Form() {
            // Empty arrays until the first successful calculation.
            prescalerValue = new int[0];
            outUserControlStatus = new bool[5];
            LCMSolutions = new double[0];
            VCOSolutions = new double[0];
            PFDSolutions = new double[0];
            NSolutions = new long[0];
            RSolutions = new long[0];
            PrescalerSolutions = new double[0];
            OutputDividerSolutions = new int[0,0];

            OutputDividerSelected = new int[2];

            // Restore values for output 1 as {frequency, negative ppm, positive ppm}; the check
            // box handler reloads them when the box is checked again.
            last1Frequency = new double[] { 1,0,0};
            last2Frequency = new double[] { 1,0,0};

            // The handlers are wired here, so the Checked assignments below already run the
            // CheckedChanged logic.
            InitializeComponent();

            // Refresh stays off while the planner is open; FrequencyPlanner_Form_FormClosed turns
            // it back on.
            CDCE62002_Globals.Instance.refreshTimerEnabled = false;
            inputFrequency_TextBox.Text = CDCE62002_Globals.Instance.input_textBox.Text;
            
            // If a stored state is true, the CheckedChanged handler fires and writes the defaults
            // from last1Frequency/last2Frequency into the boxes; the stored texts assigned next
            // then overwrite those defaults, so this order matters.
            inputOutput1_checkBox.Checked = CDCE62002_Globals.Instance.frequencyPlanner_checkBox[0];
            inputOutput2_checkBox.Checked = CDCE62002_Globals.Instance.frequencyPlanner_checkBox[1];
            
            inputOutput1_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputFreq[0];
            inputOutput2_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputFreq[1];
            
            ppmNeg1_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputNegPPM[0];
            ppmNeg2_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputNegPPM[1];
            
            ppmPos1_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputPosPPM[0];
            ppmPos2_TextBox.Text = CDCE62002_Globals.Instance.frequencyPlanner_inputPosPPM[1];
        }

        /// <summary>
        /// Starts all the calculations
        /// </summary>
        private void calculate_Button_Click(object sender, EventArgs e) {
            // All values are read as typed, in MHz for frequencies and ppm for tolerances; a
            // disabled output still contributes its reset text of 1 and 0, which
            // ReverseCalculation ignores for unchecked outputs.
            double inputFrequency = Double.Parse(inputFrequency_TextBox.Text);
            
            double[] OutputValues = new double[] { Double.Parse(inputOutput1_TextBox.Text), Double.Parse(inputOutput2_TextBox.Text) };
            double[] NegativePPMs = new double[] { Double.Parse(ppmNeg1_TextBox.Text), Double.Parse(ppmNeg2_TextBox.Text) };
            double[] PositivePPMs = new double[] { Double.Parse(ppmPos1_TextBox.Text), Double.Parse(ppmPos2_TextBox.Text) };
            //Reset and disable objects
            outputPfd_comboBox.Items.Clear();
            // Old results are cleared first so a failed calculation leaves no stale solution on
            // screen.
            outputPfd_comboBox.Enabled = false;

            output1_TextBox.Text = "";
            output1_TextBox.Enabled = false;
			
			output2_TextBox.Text = "";
            output2_TextBox.Enabled = false;
			
			outputPpm1_TextBox.Text = "";
            outputPpm1_TextBox.Enabled = false;
			
			outputPpm2_TextBox.Text = "";
            outputPpm2_TextBox.Enabled = false;
			
			outputVCO_TextBox.Text = "";
            outputVCO_TextBox.Enabled = false;

            // Apply stays off unless this run succeeds, so it can never write a selection from an
            // earlier or failed result.
            ok_Button.Enabled = false;
            cancel_Button.Enabled = false;
            //Start calculation
            ReverseCalculation(inputFrequency, OutputValues, NegativePPMs, PositivePPMs);
            // ReverseCalculation sets ErrorNumber on every exit path, so the message always
            // matches this run.
            InterpretErrorNumber(ErrorNumber);

            outputPfd_comboBox.Items.Clear();
            if (ErrorNumber == 0) {
                if (PFDSolutions.Length > 0) {
                    outputPfd_comboBox.Enabled = true;
                }
                for (int i = 0; i < PFDSolutions.Length; i++)
                    outputPfd_comboBox.Items.Add("(" + (i + 1) + ") PFD = " + PFDSolutions[i] + " MHz");

                // On success at least one PFD solution exists, so index 0 is valid; setting it
                // raises SelectedIndexChanged, which fills the VCO, output and ppm boxes. Entries
                // read like "(1) PFD = 25 MHz", highest PFD first.
                outputPfd_comboBox.SelectedIndex = 0;
                ok_Button.Enabled = true;
            }
            // Cancel is re-enabled whatever the outcome.
            cancel_Button.Enabled = true;
        }

        /// <summary>
        /// Clear form
        /// </summary>
        private void clear_Button_Click(object sender, EventArgs e) {
            // Resets the form to the same defaults the constructor starts from, with a reference
            // of 1 MHz.
            ok_Button.Enabled = false;

            messageResultLabel.Text = "";
            inputFrequency_TextBox.Text = "1";
            // Unchecking fires the CheckedChanged handler, which saves the typed values into
            // last1Frequency/last2Frequency; the two lines after this one overwrite them with
            // defaults, so Clear also forgets what was typed.
            inputOutput1_checkBox.Checked = false;
            inputOutput2_checkBox.Checked = false;

            last1Frequency = new double[] { 1, 0, 0 };
            last2Frequency = new double[] { 1, 0, 0 };

            outputPfd_comboBox.Items.Clear();
            outputPfd_comboBox.Enabled = false;
            outputVCO_TextBox.Text = "";
            output1_TextBox.Text = "";
            output2_TextBox.Text = "";
            inputOutput1_TextBox.Enabled = false;
            inputOutput2_TextBox.Enabled = false;
            inputOutput1_TextBox.Text = "1";
            inputOutput2_TextBox.Text = "1";
            ppmNeg1_TextBox.Enabled = false;
            ppmNeg2_TextBox.Enabled = false;
            ppmNeg1_TextBox.Text = "0";
            ppmNeg2_TextBox.Text = "0";
            ppmPos1_TextBox.Enabled = false;
            ppmPos2_TextBox.Enabled = false;
            ppmPos1_TextBox.Text = "0";
            ppmPos2_TextBox.Text = "0";
            outputPpm1_TextBox.Text = "";
            outputPpm2_TextBox.Text = "";
        }

        // Selected Solutions
        public double[] LCMSolutions;   // Stores all the generated solutions for LCM
        public double[] VCOSolutions;   //  ""   ""   ""  "" ""     "" ""        ""  VCOs
        public double[] PFDSolutions;   //  ""   ""   ""  "" ""     "" ""        ""  PFDs
        public long[] NSolutions;    //  ""   ""   ""  "" ""     "" ""        ""  feedback dividers (N)
        public long[] RSolutions;    //  ""   ""   ""  "" ""     "" ""        ""  reference dividers (R)
        public double[] PrescalerSolutions;  // ""   ""    ""   "" ""      "" ""        ""  PFD prescalers
        public int[,] OutputDividerSolutions; //""   ""    ""   "" ""      "" ""        ""  output dividers
        /// <summary>
        /// Set on every exit of ReverseCalculation: 0 on success, 1 to 5 for the stage that failed,
        /// as worded in InterpretErrorNumber.
        /// </summary>
        public int ErrorNumber;         // stores the error number 
        public double LCMSelected;      // selected LCM
        public double VCOSelected;      // selected VCO
        public double PFDSelected;      // selected PFD
        public long NSelected;       // selected N
        public long RSelected;       // selected R
        public double PrescalerSelected;// selected Prescaler
        /// <summary>
        /// Two entries: index 0 holds the divider for output 1 and index 1 the divider for output
        /// 2, after ReverseCalculation has swapped them back into that order.
        /// </summary>
        public int[] OutputDividerSelected;// selected Output Dividers
        
        public double[] last1Frequency;              // Stores last imput value for output1 and respective Negative and Positive PPM values.
        /// <summary>
        /// Same {frequency, negative ppm, positive ppm} layout as last1Frequency, for output 2.
        /// </summary>
        public double[] last2Frequency;

        /// <summary>
        /// Chooses which is the selected solution based in comboBox selection.
        /// </summary>
        private void outputPfd_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing Items also raises this event with SelectedIndex −1, which the guard below
            // ignores.
            int solutionIndex = outputPfd_comboBox.SelectedIndex;

            if (solutionIndex > -1) {

                // All solution arrays are parallel and share the PFD-descending order, so one
                // index selects a consistent set.
                LCMSelected = LCMSolutions[solutionIndex];
                VCOSelected = VCOSolutions[solutionIndex];
                RSelected = RSolutions[solutionIndex];
                NSelected = NSolutions[solutionIndex];

                PrescalerSelected = PrescalerSolutions[solutionIndex];
                OutputDividerSelected[0] = OutputDividerSolutions[solutionIndex, 0];
                OutputDividerSelected[1] = OutputDividerSolutions[solutionIndex, 1];

                outputVCO_TextBox.Text = VCOSelected.ToString();

                if (outUserControlStatus[0]) {
                    // The achieved output is reference × N / (R × output divider). Example:
                    // reference 25 MHz, N 40, R 1, divider 5 gives 25 × 40 / 5 = 200, shown as
                    // "200 MHz"; "0.####" keeps up to four decimals.
                    output1_TextBox.Text = String.Format("{0:0.####}", (double.Parse(inputFrequency_TextBox.Text) * NSolutions[solutionIndex] / (RSolutions[solutionIndex] * OutputDividerSolutions[solutionIndex, 0]))) + " MHz";
                    // The error is 1e6 × (achieved − requested) / requested. Example: 200.0001 MHz
                    // against 200 gives 0.5 ppm, shown as "5E-01 PPM"; a requested value of 0
                    // would divide by zero and show infinity or NaN.
                    outputPpm1_TextBox.Text = String.Format("{0:0.##E+00}", (1e6 * ((((double.Parse(inputFrequency_TextBox.Text) * NSolutions[solutionIndex]) / (RSolutions[solutionIndex] * OutputDividerSolutions[solutionIndex, 0])) - double.Parse(inputOutput1_TextBox.Text)) / double.Parse(inputOutput1_TextBox.Text)))) + " PPM";
                }

                // Output 2 uses the divider in column 1, which the swap at the end of
                // ReverseCalculation has moved into output 2's place.
                if (outUserControlStatus[1]) {
                    output2_TextBox.Text = String.Format("{0:0.####}", (double.Parse(inputFrequency_TextBox.Text) * NSolutions[solutionIndex] / (RSolutions[solutionIndex] * OutputDividerSolutions[solutionIndex, 1]))) + " MHz";
                    outputPpm2_TextBox.Text = String.Format("{0:0.##E+00}", (1e6 * ((((double.Parse(inputFrequency_TextBox.Text) * NSolutions[solutionIndex]) / (RSolutions[solutionIndex] * OutputDividerSolutions[solutionIndex, 1])) - double.Parse(inputOutput2_TextBox.Text)) / double.Parse(inputOutput2_TextBox.Text)))) + " PPM";
                }
            }
        }//END: outputPfd_comboBox_SelectedIndexChanged
        
        /// <summary>
        /// Enables/Disables inputs based in checkBox.
        /// </summary>
        private void inputOutput1_checkBox_CheckedChanged(object sender, EventArgs e) {
            // Checking restores the last frequency typed for output 1. If checkDisabled returns 1,
            // output 1 is the only checked output and its ppm boxes are held at 0, so the
            // zero-tolerance output that ReverseCalculation needs still exists; with both checked,
            // its saved tolerances come back.
            if (inputOutput1_checkBox.Checked == true) {
                inputOutput1_TextBox.Enabled = true;
                inputOutput1_TextBox.Text = last1Frequency[0].ToString();
                if (checkDisabled(inputOutput1_checkBox.Checked) == 1) {
                    ppmNeg1_TextBox.Enabled = false;
                    ppmNeg1_TextBox.Text = "0";
                    ppmPos1_TextBox.Enabled = false;
                    ppmPos1_TextBox.Text = "0";
                } else {
                    ppmNeg1_TextBox.Enabled = true;
                    ppmNeg1_TextBox.Text = last1Frequency[1].ToString();
                    ppmPos1_TextBox.Enabled = true;
                    ppmPos1_TextBox.Text = last1Frequency[2].ToString();
                }
            } else {
                // checkDisabled runs before the reset so that, if output 2 is still checked,
                // output 2 becomes the only output and has its ppm boxes zeroed and locked.
                checkDisabled(inputOutput1_checkBox.Checked);
                // The typed values are kept for when the box is checked again.
                last1Frequency = new double[] { double.Parse(inputOutput1_TextBox.Text), double.Parse(ppmNeg1_TextBox.Text), double.Parse(ppmPos1_TextBox.Text) };
                inputOutput1_TextBox.Enabled = false;
                inputOutput1_TextBox.Text = "1";
                ppmNeg1_TextBox.Enabled = false;
                ppmNeg1_TextBox.Text = "0";
                ppmPos1_TextBox.Enabled = false;
                ppmPos1_TextBox.Text = "0";
            }
        }//END: inputOutput1_checkBox_CheckedChanged

        /// <summary>
        /// Enables/Disables inputs based in checkBox.
        /// </summary>
        private void inputOutput2_checkBox_CheckedChanged(object sender, EventArgs e) {
            // Mirror of the output 1 handler; a return of 2 means output 2 is now the only checked
            // output and must keep zero tolerance.
            if (inputOutput2_checkBox.Checked == true) {
                inputOutput2_TextBox.Enabled = true;
                inputOutput2_TextBox.Text = last2Frequency[0].ToString();
                if (checkDisabled(inputOutput2_checkBox.Checked) == 2) {
                    ppmNeg2_TextBox.Enabled = false;
                    ppmNeg2_TextBox.Text = "0";
                    ppmPos2_TextBox.Enabled = false;
                    ppmPos2_TextBox.Text = "0";
                } else {
                    ppmNeg2_TextBox.Enabled = true;
                    ppmNeg2_TextBox.Text = last2Frequency[1].ToString();
                    ppmPos2_TextBox.Enabled = true;
                    ppmPos2_TextBox.Text = last2Frequency[2].ToString();
                }
            } else {
                checkDisabled(inputOutput2_checkBox.Checked);
                // The typed values are kept for when the box is checked again.
                last2Frequency = new double[] { double.Parse(inputOutput2_TextBox.Text), double.Parse(ppmNeg2_TextBox.Text), double.Parse(ppmPos2_TextBox.Text) };
                inputOutput2_TextBox.Enabled = false;
                inputOutput2_TextBox.Text = "1";
                ppmNeg2_TextBox.Enabled = false;
                ppmNeg2_TextBox.Text = "0";
                ppmPos2_TextBox.Enabled = false;
                ppmPos2_TextBox.Text = "0";
            }
        }//END: inputOutput2_checkBox_CheckedChanged

        /// <summary>
        /// Returns which checkbox is enabled.
        /// </summary>
        /// <param name="newStatus">Checkbox new status, driven from Checked_Changed event;</param>
        public int checkDisabled(bool newStatus) {           
            //Check how many checkbox are enabled.
            int enabledCounter = 0;
            // Counts the checked boxes after the change; outputIndex ends as the last checked one
            // (2 when both are). One checked and newStatus true: returns that index. One checked
            // and newStatus false: zeroes and locks the remaining output's ppm boxes and returns
            // 0. Two checked and newStatus true: unlocks any locked ppm boxes at 0 and returns 0.
            // No box checked: returns 0 with no change. Example: output 2 alone and checked, user
            // checks 1, so the count is 2 and output 2's ppm boxes unlock at 0.
            int outputIndex=0;
            if (inputOutput1_checkBox.Checked == true) {
                enabledCounter++;
                outputIndex = 1;
            }
            if (inputOutput2_checkBox.Checked == true) {
                enabledCounter++;
                outputIndex = 2;
            }
            // Exactly one box is checked at this point; newStatus tells whether that happened by a
            // check or by an uncheck.
            if (enabledCounter == 1) {
                if (newStatus == true) {
                    //One already was enabled.
                    return outputIndex;
                } else {
                    //Both are disabled.
                    if (inputOutput1_checkBox.Checked == true) {
                        //Disabled inputOutput1.
                        ppmNeg1_TextBox.Enabled = false;
                        ppmNeg1_TextBox.Text = "0";
                        ppmPos1_TextBox.Enabled = false;
                        ppmPos1_TextBox.Text = "0";
                    }
                    if (inputOutput2_checkBox.Checked == true) {
                        //Disabled inputOutput2.
                        ppmNeg2_TextBox.Enabled = false;
                        ppmNeg2_TextBox.Text = "0";
                        ppmPos2_TextBox.Enabled = false;
                        ppmPos2_TextBox.Text = "0";
                    }
                    return 0;
                }
            } else {
                // Both boxes checked; an uncheck can never leave two checked, so only newStatus
                // true acts here.
                if (enabledCounter == 2) {
                    if (newStatus == true) {
                        //Enable both.
                        if ((inputOutput1_checkBox.Checked == true) && (ppmNeg1_TextBox.Enabled == false)) {
                            ppmNeg1_TextBox.Enabled = true;
                            ppmNeg1_TextBox.Text = "0";
                            ppmPos1_TextBox.Enabled = true;
                            ppmPos1_TextBox.Text = "0";
                        }
                        if ((inputOutput2_checkBox.Checked == true) && (ppmNeg2_TextBox.Enabled == false)) {
                            ppmNeg2_TextBox.Enabled = true;
                            ppmNeg2_TextBox.Text = "0";
                            ppmPos2_TextBox.Enabled = true;
                            ppmPos2_TextBox.Text = "0";
                        }
                    }
                }
            }
            return 0;            
        }//END: checkDisabled

        /// <summary>
        /// Translates error number into text strings and changes its color.
        /// </summary>
        public void InterpretErrorNumber(int ErrorNum) {
            // Any number outside 0 to 5 leaves the status label as it was.
            switch (ErrorNum) {
                case 0: messageResultLabel.ForeColor = Color.Green; messageResultLabel.Text = "Solution Generation Succeed."; break;
                case 1: messageResultLabel.ForeColor = Color.Red; messageResultLabel.Text = "Error >>    At least one Output must be Enabled and one Output PPM must be zero."; break;
                case 2: messageResultLabel.ForeColor = Color.Red; messageResultLabel.Text = "Error >>    There is no Least Common Multiple able to generate all the Outputs."; break;
                case 3: messageResultLabel.ForeColor = Color.Red; messageResultLabel.Text = "Error >>    There is no Prescaler value able to generate all the Outputs."; break;
                case 4: messageResultLabel.ForeColor = Color.Red; messageResultLabel.Text = "Error >>    There is no VCO value able to generate all the Outputs."; break;
                case 5: messageResultLabel.ForeColor = Color.Red; messageResultLabel.Text = "Error >>    There is no N and R values able to generate all the Outputs."; break;
            }
        }//END: InterpretErrorNumber

        /// <summary>
        /// Sorts index from biggest to lowest value
        /// </summary>
        private static int[] bubbleSortIndex(double[] sortThis) {
            // Sorts sortThis in place from largest to smallest and returns the original positions
            // in that order. The caller depends on both: PFDSolutions becomes sorted by this call,
            // and the other arrays are reordered with the returned index. Example: {5, 10, 8}
            // becomes {10, 8, 5} with index {1, 2, 0}.
            int swaped;
            double swap;
            int swapi;
            int[] index = new int[sortThis.Length];
            
            // The index starts as the identity, so equal values keep their original order; the
            // swap test is strict, which makes the sort stable.
            for (int i = 0; i < sortThis.Length; i++) {
                index[i] = i;
            }
            // Repeats full passes until one pass makes no swap; an empty or one-element array
            // returns at once.
            do {
                swaped = 0;
                for (int i = 0; i < sortThis.Length - 1; i++) {
                    if (sortThis[i] < sortThis[i + 1]) {
                        swap = sortThis[i];
                        sortThis[i] = sortThis[i + 1];
                        sortThis[i + 1] = swap;
                        swapi = index[i];
                        index[i] = index[i + 1];
                        index[i + 1] = swapi;
                        swaped = 1;
                    }
                }
            } while (swaped == 1);
            return index;
        }//END: bubbleSortIndex
        
        /// <summary>
        /// Calculate all the LCMs for the outputs.
        /// </summary>
        /// <param name="outputFreq">Output frequencies array</param>
        /// <param name="MinPPM">Lower ppm limits array</param>
        /// <param name="MaxPPM">Higher ppm limits array</param>
        /// <param name="maxValue">Max value to achieve</param>
        private List<double> LCM_PPM(double[] outputFreq, double[] MinPPM, double[] MaxPPM, double maxValue) {
            //Calculate the values for the limits.
            double[] lowerValues = new double[outputFreq.Length];
            // Each output gets a window from the requested value minus its negative ppm up to the
            // requested value plus its positive ppm. Example: 100 MHz with 10 ppm either side
            // gives 99.999 to 100.001.
            double[] upperValues = new double[outputFreq.Length];
            for (int i = 0; i < outputFreq.Length; i++) {
                lowerValues[i] = outputFreq[i] - ((outputFreq[i] * MinPPM[i]) / 1000000);
                upperValues[i] = outputFreq[i] + ((outputFreq[i] * MaxPPM[i]) / 1000000);
            }

            // Every array of length n−1 describes the other outputs relative to output 0; with a
            // single output they are empty and every multiple is accepted.
            double[] minDividers = new double[outputFreq.Length - 1];
            double[] maxDividers = new double[outputFreq.Length - 1];
            double[] limiter = new double[outputFreq.Length - 1];
            //Calculate dividers ratios and limiters.
            for (int i = 0; i < outputFreq.Length - 1; i++) {
                minDividers[i] = lowerValues[i + 1] / lowerValues[0];
                maxDividers[i] = upperValues[i + 1] / upperValues[0];
                // When the other output is lower than output 0, its starting multiplier is how
                // many times it fits into output 0. Example: 100 and 50 give minDividers 0.5 and a
                // limiter of 2; otherwise the multiplier starts at 1.
                if (maxDividers[i] < 1) {
                    limiter[i] = (int)(1 / minDividers[i]);
                } else {
                    limiter[i] = 1;
                }
            }

            double[] increasing2Min = new double[outputFreq.Length - 1];
            double[] increasing2Max = new double[outputFreq.Length - 1];
            double LCM = outputFreq[0];
            double LCMResto = 0;
            int counter = 1;

            List<double> LCMPPM = new List<double>();
            List<double> LCMSolutions = new List<double>();
            bool addValue = true;

            // Candidates are output 0 × counter for counter = 1, 2, … up to maxValue; a candidate
            // is kept only if it also falls within limiter × each other output's window.
            while (LCM <= maxValue) {
                
                for (int i = 0; i < outputFreq.Length - 1; i++) {

                    // The 10000 factors cancel, so the window is limiter × lowerValues up to
                    // limiter × upperValues. It is computed before the update below, so the
                    // current candidate is tested against the current multiplier.
                    increasing2Min[i] = limiter[i] * 10000 * (lowerValues[i + 1] * 10000) / 100000000;
                    increasing2Max[i] = limiter[i] * 10000 * (upperValues[i + 1] * 10000) / 100000000;

                    //If LCM limit has reached minimum. Preset for the next iteration.
                    if (limiter[i] > 1) {
                        // Multipliers above 1 are recomputed as (next counter) / minDividers.
                        // Example: 100 and 50 at counter 1 give (int)(2 / 0.5) = 4, so the next
                        // candidate, 200, is tested against 4 × 50.
                        limiter[i] = (int)((counter + 1) / minDividers[i]);
                    } else {
                        // Otherwise the multiplier is kept while minDividers × (limiter + 1) still
                        // exceeds the next counter, and is raised by at least one when it does
                        // not.
                        if (minDividers[i] * (limiter[i] + 1) > counter + 1)
                            limiter[i] = limiter[i];
                        else
                            limiter[i] = (int)(Math.Abs(minDividers[i] / (counter + 1) + limiter[i] + 1));
                    }                   
                }

                // A candidate fails if any other output's window misses it; addValue is reset to
                // true after each candidate.
                for (int i = 0; i < increasing2Min.Length; i++) {
                    if ((increasing2Min[i] > LCM) || (LCM > increasing2Max[i])) {
                        addValue = false;
                    }
                }

                if (addValue == true) {
                    LCMSolutions.Add(LCM);
                    // Only the first accepted candidate and those that are no exact multiple of an
                    // earlier accepted one are returned: the product of remainders is zero
                    // whenever any remainder is. Example: a single 100 MHz output accepts 100,
                    // 200, … 1100, but 200 % 100 = 0, so only 100 is returned.
                    if (LCMSolutions.Count == 1) {
                        LCMPPM.Add(LCM);
                    } else {
                        LCMResto = 1;
                        for (int k = 0; k < LCMSolutions.Count - 1; k++) {
                            LCMResto *= ((LCMSolutions[LCMSolutions.Count - 1]) % LCMSolutions[k]);
                        }
                        if (LCMResto != 0) {
                            LCMPPM.Add(LCM);
                        }
                    }
                }

                addValue = true;
                // Algebraically LCM + outputFreq[0], so candidates are the multiples of the first
                // frequency up to maxValue.
                LCM = (((LCM * 1000000) + (outputFreq[0] * 1000000)) / 1000000);

                counter++;
            }
            // Empty when no multiple up to maxValue fits every window; the caller reports that as
            // error 2.
            return LCMPPM;
        }//END: LCM_PPM
        
        /// <summary>
        /// The complete generation of all the solutions
        /// </summary>
        /// <param name="inputFrequency">Input frequency</param>
        /// <param name="OutputValues">Output Frequencies</param>
        /// <param name="NegativePPMs">Output negative PPMs</param>
        /// <param name="PositivePPMs">Output positive ppms</param>
        private void ReverseCalculation(double inputFrequency, double[] OutputValues, double[] NegativePPMs, double[] PositivePPMs) {
            // indicees for %Stream
            int[] multi = new int[] { 1, 2, 5, 8, 10, 16, 20 };
            // available odivider to reach a required output frequency
            int[] odivider = new int[] { 1, 2, 3, 4, 5, 6, 8, 10, 20, 12, 24, 16, 32 };
            // available frequency multipliers (from VCO)
            int[] freqMulti = new int[] { 8, 12, 16, 20, 24, 32, 36, 40, 48, 56, 60, 64, 72, 80, 84, 96, 100, 108, 112, 120, 128, 140, 144, 160, 168, 180, 192, 200, 216, 224, 240, 252, 256, 280, 288, 300, 320, 336, 360, 384, 400, 420, 432, 448, 480, 492, 500, 504, 512, 540, 560, 576, 588, 600, 640, 672, 700, 720, 768, 784, 800, 840, 864, 896, 900, 960, 980, 984, 1000, 1008, 1024, 1080, 1120, 1152, 1176, 1200, 1260, 1280, 1344, 1400, 1440, 1500, 1536, 1568, 1600, 1680, 1728, 1792, 1800, 1920, 1960, 2000, 2016, 2048, 2100, 2160, 2240, 2304, 2400, 2460, 2500, 2520, 2560, 2688, 2800, 2880, 2940, 3000, 3072, 3200, 3360, 3456, 3500, 3584, 3600, 3840, 3920, 3936, 4000, 4032, 4096, 4200, 4320, 4480, 4608, 4704, 4800, 4900, 4920, 5000, 5040, 5120, 5376, 5600, 5760, 5880, 6000, 6144, 6272, 6400, 6720, 6912, 7000, 7168, 7200, 7680, 7840, 7872, 8000, 8064, 8192, 8400, 8640, 8960, 9216, 9408, 9600, 9800, 9840, 10000, 10080, 10240, 10752, 11200, 11520, 11760, 12000, 12288, 12544, 12800, 13440, 14000, 14336, 14400, 15360, 15680, 16000, 16384, 16800, 17920, 19200, 19600, 20480, 22400, 25600 };

            
            //Array to be used as Output values.
            double[,] OutputFs = new double[2, 5];
            // OutputFs row n holds [enabled flag, frequency, negative ppm, positive ppm, swapped
            // marker]. The steps: require a zero-tolerance output, move it to row 0, find common
            // multiples up to 1178, pick a prescaler from each multiple's range, step down through
            // the multiples to find valid output dividers and a VCO value within 1750 to 2356,
            // remove duplicates, then search N and R for the reference. Every exit sets
            // ErrorNumber; on failure the public solution arrays keep their previous contents.
            int[] intDividers = new int[5];

            //Populate array with imput Output values
            outUserControlStatus = new bool[] { inputOutput1_checkBox.Checked, inputOutput2_checkBox.Checked};
            for (int i = 0; i < 2; i++) {
                // Tolerances default to −1, so an unchecked or zero-frequency output can never
                // pass as the zero-tolerance output that the next test looks for.
                OutputFs[i, 2] = -1;
                OutputFs[i, 3] = -1;
                // A checked output with frequency 0 is treated as absent: its flag and frequency
                // stay 0.
                if ((outUserControlStatus[i] == true) && (OutputValues[i] != 0)) {
                    OutputFs[i, 0] = 1;
                    OutputFs[i, 1] = OutputValues[i];
                    OutputFs[i, 2] = NegativePPMs[i];
                    OutputFs[i, 3] = PositivePPMs[i];
                }
            }

            //Let's put the Output equal 0 at the end of the line in any
            if ((OutputFs[0, 2] == 0 && OutputFs[0, 3] == 0) || (OutputFs[1, 2] == 0 && OutputFs[1, 3] == 0)) {
                //Step1: Calculate the LCMs
                double[] LCM_Values;
                //If OutputFreq1 has tolerance don't put it at the end
                if (OutputFs[0, 2] != 0) {
                    // Row 0 must be the zero-tolerance output, since the LCM search steps in
                    // multiples of row 0 and the VCO is built from it. If output 1 has a nonzero
                    // negative ppm and output 2 has none, the rows swap and row 1 is marked so the
                    // dividers can be swapped back at the end. Example: output 1 unchecked has −1
                    // and output 2 checked has 0, so output 2 moves to row 0.
                    for (int i = 1; i < 2; i++) {
                        //But If it is not enabled, put it at the end
                        if ((OutputFs[i, 2] == 0 && OutputFs[i, 3] == 0)) {
                            double[] output_P_Swap = new double[]{
                                OutputFs[i, 0],
                                OutputFs[i, 1],
                                OutputFs[i, 2],
                                OutputFs[i, 3]
                            };
                            OutputFs[i, 0] = OutputFs[0, 0];
                            OutputFs[i, 1] = OutputFs[0, 1];
                            OutputFs[i, 2] = OutputFs[0, 2];
                            OutputFs[i, 3] = OutputFs[0, 3];
                            OutputFs[0, 0] = output_P_Swap[0];
                            OutputFs[0, 1] = output_P_Swap[1];
                            OutputFs[0, 2] = output_P_Swap[2];
                            OutputFs[0, 3] = output_P_Swap[3];
                            OutputFs[i, 4] = 1;
                            break;
                        }

                    }
                }

                //Count existing outputs
                int nOutputs = 0;
                // Only rows with a nonzero frequency go to LCM_PPM, packed in row order so that
                // row 0 stays first.
                for (int i = 0; i < 2; i++) {
                    if (OutputFs[i, 1] != 0) {
                        nOutputs++;
                    }
                }
                //Setup arrays to existing + tolerance and call LCM_PPM
                double[] allInputs = new double[nOutputs];
                double[] inputPPM = new double[nOutputs];
                double[] inputPPM2 = new double[nOutputs];

                int counter = 0;
                for (int i = 0; i < 2; i++) {
                    if (OutputFs[i, 1] != 0) {
                        allInputs[counter] = OutputFs[i, 1];
                        inputPPM[counter] = OutputFs[i, 2];
                        inputPPM2[counter] = OutputFs[i, 3];
                        counter++;
                    }
                }

                //LCM_PPM with LCM limiter.
                List<double> lcmSolution = LCM_PPM(allInputs, inputPPM, inputPPM2, 1178);
                // No common multiple up to 1178 fits all windows.
                if (lcmSolution.Count == 0) {
                    ErrorNumber = 2;
                    return;
                }

                LCM_Values = new double[lcmSolution.Count];
                for (int i = 0; i < LCM_Values.Length; i++) {
                    LCM_Values[i] = lcmSolution[i];
                }

                //Step2: Calculate the PFD Prescaler
                double[] LCM_PFD = new double[lcmSolution.Count];
                prescalerValue = new int[lcmSolution.Count];

                List<bool> acceptsLCM = new List<bool>();
                
                for (int i = 0; i < lcmSolution.Count; i++) {
                    // Largest multiple of the LCM not above 1178. Example: an LCM of 200 gives
                    // floor(5.89) × 200 = 1000.
                    LCM_PFD[i] = Math.Floor(1178 / LCM_Values[i]) * LCM_Values[i];
                }
                
                for (int i = 0; i < lcmSolution.Count; i++) {
                    // Bands are tested in order, so the overlaps 583–589 and 437–471 go to the
                    // lower prescaler. A value between bands drops by one LCM and the same i is
                    // tested again (i−−). Example: an LCM of 200 gives 1000, so prescaler 2; an
                    // LCM of 800 fits no band and reaches 0 after one step.
                    if ((LCM_PFD[i] >= 875 && LCM_PFD[i] <= 1178)) {
                        prescalerValue[i] = 2;
                    }

                    else if ((LCM_PFD[i] >= 583 && LCM_PFD[i] <= 785)) {
                        prescalerValue[i] = 3;
                    }
                    else if ((LCM_PFD[i] >= 437 && LCM_PFD[i] <= 589)) {
                        prescalerValue[i] = 4;
                    }
                    else if ((LCM_PFD[i] >= 350 && LCM_PFD[i] <= 471)) {
                        prescalerValue[i] = 5;
                    } else {
                        // When no lower multiple remains, the candidate is marked as having no
                        // prescaler; its prescalerValue stays 0, so the search below skips it.
                        if (LCM_PFD[i] - LCM_Values[i] <= 0) {
                            acceptsLCM.Add(true);
                        } else {
                            LCM_PFD[i] = LCM_PFD[i] - LCM_Values[i];
                            i--;
                        }
                    }
                }

                // Equal counts mean no candidate found a prescaler band, which falls through to
                // error 3.
                if (acceptsLCM.Count != lcmSolution.Count)
                {

                    double fpfdLimiter = 0;
                    List<double> possibleVCO = new List<double>();
                    List<double> possiblePrescaler = new List<double>();
                    List<double> possibleLCM = new List<double>();
                    List<int> possibleODIV_1 = new List<int>();
                    List<int> possibleODIV_2 = new List<int>();
                    bool[] checkODividers = new bool[2];
                    for (int p = 0; p < prescalerValue.Length; p++) {
                        if (prescalerValue[p] != 0) {
                            // Integer division gives 875, 583, 437 and 350 for prescalers 2 to 5,
                            // the lower edge of each band; once the multiple drops below it, the
                            // next prescaler is tried.
                            fpfdLimiter = (1750 / prescalerValue[p]);
                            // j is how many multiples of the LCM fit into the starting value, so
                            // the loop can step down to the LCM itself.
                            for (int j = (int)(LCM_PFD[p] / LCM_Values[p]), m = 0; m < j; m++) {
                                #region Prescaler
                                //Step3: Calculate VCOs
                                for (int n = 0; n < 2; n++) {//Inner loop for ODividers
                                    // Unused rows count as matched so that a single output can
                                    // still produce solutions.
                                    if (OutputFs[n, 0] == 1) {
                                        // A row with tolerance takes k = floor(LCM / window bound)
                                        // and a divider of LCM_PFD / (LCM / k); it is set only
                                        // when the two bounds give different k.
                                        if ((OutputFs[n, 2] != 0) || (OutputFs[n, 3] != 0)) {
                                            double OutputMT = OutputFs[n, 1] - ((OutputFs[n, 1] * OutputFs[n, 2]) / 1000000);
                                            double OutputPT = OutputFs[n, 1] + ((OutputFs[n, 1] * OutputFs[n, 3]) / 1000000);
                                            if ((Math.Floor(LCM_Values[p] / OutputMT)) != (Math.Floor(LCM_Values[p] / OutputPT))) {
                                                if ((LCM_Values[p] / OutputMT) < (LCM_Values[p] / OutputPT)) {
                                                    // A quotient that is a whole number or lies less
                                                    // than 1e-14 below one is rounded up, so floating
                                                    // error cannot truncate, for example,
                                                    // 4.999999999999999 to 4; other quotients are
                                                    // truncated.
                                                    if (((Math.Ceiling(LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputPT))))) - (LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputPT))))) < 1E-14) {
                                                        intDividers[n] = (int)(Math.Ceiling(LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputPT)))));
                                                    } else {
                                                        intDividers[n] = (int)((LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputPT)))));
                                                    }
                                                }
                                                if ((LCM_Values[p] / OutputMT) > (LCM_Values[p] / OutputPT)) {
                                                    if (((Math.Ceiling(LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputMT))))) - (LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputMT))))) < 1E-14) {
                                                        intDividers[n] = (int)(Math.Ceiling(LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputMT)))));
                                                    } else {
                                                        intDividers[n] = (int)((LCM_PFD[p] / (LCM_Values[p] / (Math.Floor(LCM_Values[p] / OutputMT)))));
                                                    }
                                                }
                                            }
                                        } else {
                                            // The zero-tolerance row divides exactly. Example:
                                            // 1000 / 200 = 5.
                                            intDividers[n] = (int)((LCM_PFD[p] / (OutputFs[n, 1])));
                                        }
                                        // The divider counts only if it is one of the values in
                                        // odivider.
                                        for (int i = 0; i < odivider.Length; i++) {
                                            if ((intDividers[n]) == odivider[i]) {
                                                checkODividers[n] = true;
                                                break;
                                            }
                                        }
                                    } else {
                                        checkODividers[n] = true;
                                    }
                                }
                                //If the "Outputxxx" has a "solution"

                                if ((checkODividers[0] == true) && (checkODividers[1] == true) && ((OutputFs[0, 1] * intDividers[0] * prescalerValue[p]) <= 2356) && ((OutputFs[0, 1] * intDividers[0] * prescalerValue[p]) >= 1750)) {
                                    // Reached when both rows have a listed divider and row 0 ×
                                    // divider × prescaler lies within 1750 to 2356. Trace for 200
                                    // MHz alone: 1000 with prescaler 2 gives divider 5 and 2000,
                                    // accepted; 800 with prescaler 3 gives 2400, rejected; 600
                                    // gives 1800, accepted; 400 with prescaler 4 gives 1600,
                                    // rejected; 200 with prescaler 5 gives 1000, rejected.
                                    possibleLCM.Add(LCM_Values[p]);
                                    possiblePrescaler.Add(prescalerValue[p]);
                                    possibleVCO.Add(OutputFs[0, 1] * intDividers[0] * prescalerValue[p]);
                                    possibleODIV_1.Add(intDividers[0]);
                                    possibleODIV_2.Add(intDividers[1]);
                                }
                                #endregion
                                
                                // The next iteration tries the next lower multiple, and the
                                // matched flags are cleared for it.
                                LCM_PFD[p] = LCM_PFD[p] - LCM_Values[p];
                                for (int i = 0; i < checkODividers.Length; i++) {
                                    checkODividers[i] = false;
                                }

                                // The prescaler changes after the test, so the new value applies
                                // to the next, smaller multiple.
                                if (LCM_PFD[p] < fpfdLimiter) {
                                    prescalerValue[p]++;
                                    fpfdLimiter = (1750 / prescalerValue[p]);
                                }
                                // Past prescaler 5 the search for this candidate ends, with
                                // prescalerValue and LCM_PFD returned to their last valid values.
                                if (prescalerValue[p] == 6) {
                                    prescalerValue[p]--;
                                    LCM_PFD[p] = LCM_PFD[p] + LCM_Values[p];
                                    fpfdLimiter = (1750 / prescalerValue[p]);
                                    break;
                                }
                            }
                        }
                    }
                    // An empty list means no multiple produced valid dividers within the VCO
                    // range, which is error 4.
                    if (possiblePrescaler.Count > 0) {
                        // Removes later entries that repeat the VCO value, prescaler and both
                        // dividers of an earlier one, even if they came from a different LCM; p−−
                        // keeps the next entry from being skipped after RemoveAt.
                        for (int l = 0; l < possibleVCO.Count; l++) {
                            for (int p = 0; p < possibleVCO.Count; p++) {
                                if (l != p) {
                                    if ((possibleVCO[l] == possibleVCO[p]) && (possiblePrescaler[l] == possiblePrescaler[p]) && (possibleODIV_1[l] == possibleODIV_1[p]) && (possibleODIV_2[l] == possibleODIV_2[p])) {
                                        possibleVCO.RemoveAt(p);
                                        possiblePrescaler.RemoveAt(p);
                                        possibleLCM.RemoveAt(p);
                                        possibleODIV_1.RemoveAt(p);
                                        possibleODIV_2.RemoveAt(p);
                                        p--;
                                    }
                                }
                            }

                        }

                        //Step4: Calculate N & R
                        List<long> possibleN = new List<long>();
                        List<double> possibleR = new List<double>();
                        List<double> possiblePFD = new List<double>();
                        List<double> possibleVCO_2 = new List<double>();
                        List<double> possiblePrescaler_2 = new List<double>();
                        List<double> possibleLCM_2 = new List<double>();
                        List<int> possibleODIV1 = new List<int>();
                        List<int> possibleODIV2 = new List<int>();
                        int[] index;

                        // For each candidate the target is VCO / prescaler; each N from freqMulti
                        // is tried under each scale from multi, in order.
                        for (int p = 0; p < possibleVCO.Count; p++) {
                            double LCD_Multi = 1;
                            int LCD_Counter = 0;
                            for (int j = 0; j < freqMulti.Length; j++) {//Lower indice with odd list of N&R
                                // R is the rounded ratio of reference × N × scale to the target.
                                // Example: reference 25, VCO 2000, prescaler 2, N 40, scale 1
                                // gives R = round(25 × 40 / 1000) = 1.
                                LCD_Multi = Math.Round(inputFrequency * (freqMulti[j] * multi[LCD_Counter]) / (possibleVCO[p] / possiblePrescaler[p]));
                                // The scale is not applied here, so only a combination where
                                // reference × N / R hits the target passes the test below.
                                double achievedFrequency = (inputFrequency * freqMulti[j]) / LCD_Multi;
                                bool stophere = false;
                                // R must factor as cc × dd × ee with cc 1 to 2, dd 1 to 8 and ee 1
                                // to 256; R = 0 never matches.
                                for (int cc = 1; cc <= 2; cc++) {
                                    for (int dd = 1; dd <= 8; dd++) {
                                        for (int ee = 1; ee <= 256; ee++) {
                                            if ((cc * dd * ee) == LCD_Multi) {
                                                stophere = true;
                                                break;
                                            }
                                        }
                                        if (stophere) break;
                                    }
                                    if (stophere) break;
                                }
                                
                                // The match must be within a relative error of 1e-9, and reference
                                // / R must lie between 0.04 and 40. Example above: 25 × 40 / 1 =
                                // 1000 exactly, PFD 25, accepted; an R of 0 gives an infinite PFD
                                // and fails the upper bound.
                                if ((Math.Abs((achievedFrequency - (possibleVCO[p] / possiblePrescaler[p])) / (possibleVCO[p] / possiblePrescaler[p])) <= 0.000000001) && ((inputFrequency / LCD_Multi) >= 0.04)  && ((inputFrequency / LCD_Multi) <= 40)) {


                                    if (stophere) {
                                        possibleN.Add(freqMulti[j]);
                                        possibleR.Add(LCD_Multi);
                                        possiblePFD.Add(inputFrequency / LCD_Multi);
                                        possibleVCO_2.Add(possibleVCO[p]);
                                        possiblePrescaler_2.Add(possiblePrescaler[p]);
                                        possibleLCM_2.Add(possibleLCM[p]);
                                        possibleODIV1.Add(possibleODIV_1[p]);
                                        possibleODIV2.Add(possibleODIV_2[p]);
                                    }
                                }
                                // After the last freqMulti entry, j is set to −1 so the loop
                                // restarts at the first N with the next scale; after the last
                                // scale it ends, giving freqMulti.Length × 7 trials per candidate.
                                if (freqMulti[j] == freqMulti[freqMulti.Length - 1]) {
                                    if (LCD_Counter == multi.Length - 1) {
                                        j = freqMulti.Length;
                                    } else {
                                        j = -1;
                                        LCD_Counter++;
                                    }
                                }
                            }
                        }

                        // An empty list means no N and R reached any candidate, which is error 5.
                        if (possibleVCO_2.Count != 0) {
                            LCMSolutions = new double[possibleLCM_2.Count];
                            VCOSolutions = new double[possibleVCO_2.Count];
                            NSolutions = new long[possibleN.Count];
                            RSolutions = new long[possibleR.Count];

                            PrescalerSolutions = new double[possiblePrescaler_2.Count];
                            OutputDividerSolutions = new int[possibleODIV1.Count, 2];

                            PFDSolutions = new double[possiblePFD.Count];

                            for (int i = 0; i < PFDSolutions.Length; i++) {
                                PFDSolutions[i] = possiblePFD[i];
                            }
                            
                            // Sorts PFDSolutions itself, highest first; the index it returns
                            // reorders every other array to match.
                            index = bubbleSortIndex(PFDSolutions);
                           
                            for (int p = 0; p < index.Length; p++) {
                                LCMSolutions[p] = possibleLCM_2[index[p]];
                                VCOSolutions[p] = possibleVCO_2[index[p]];
                                NSolutions[p] = possibleN[index[p]];
                                RSolutions[p] = (long)possibleR[index[p]];

                                PrescalerSolutions[p] = possiblePrescaler_2[index[p]];
                                OutputDividerSolutions[p, 0] = possibleODIV1[index[p]];
                                OutputDividerSolutions[p, 1] = possibleODIV2[index[p]];
                            }
                            
                            //Solution consistency - Forcing Outputs to output correctly.
                            int swaped = 0;
                            // Only row 1 ever carries the swap marker. Swapping columns 1 and 0
                            // for every solution puts output 1's divider back in column 0 after
                            // the earlier row swap.
                            for (int i = 0; i < 2; i++) {
                                if (OutputFs[i, 4] == 1) {
                                    for (int k = 0; k < PFDSolutions.Length; k++) {
                                        swaped = OutputDividerSolutions[k, i];
                                        OutputDividerSolutions[k, i] = OutputDividerSolutions[k, 0];
                                        OutputDividerSolutions[k, 0] = swaped;
                                    }
                                }
                            }
                            // Reached only after the solution arrays hold at least one entry.
                            ErrorNumber = 0;

                        } else {
                            // Candidates existed, but no N from freqMulti with an allowed R
                            // reproduced any of them.
                            ErrorNumber = 5;
                            return;
                        }
                    } else {
                        // Prescalers were found, but no step gave listed dividers and a VCO value
                        // within 1750 to 2356.
                        ErrorNumber = 4;
                        return;
                    }
                } else {
                    // Every LCM candidate fell between the prescaler bands.
                    ErrorNumber = 3;
                    return;
                }
            } else {
                // No checked output had both tolerances at zero.
                ErrorNumber = 1;
                return;
            }
        }//END: ReverseCalculation

        /// <summary>
        /// Store imput Frequencies
        /// </summary>
        private void FrequencyPlanner_Form_FormClosed(object sender, FormClosedEventArgs e) {
            // The typed values are kept in the shared globals so the next planner opens with them;
            // this runs for Apply and Cancel alike, since both call Close.
            CDCE62002_Globals.Instance.frequencyPlanner_checkBox[0] = inputOutput1_checkBox.Checked;
            CDCE62002_Globals.Instance.frequencyPlanner_checkBox[1] = inputOutput2_checkBox.Checked;

            CDCE62002_Globals.Instance.frequencyPlanner_inputFreq[0] = inputOutput1_TextBox.Text;
            CDCE62002_Globals.Instance.frequencyPlanner_inputFreq[1] = inputOutput2_TextBox.Text;

            CDCE62002_Globals.Instance.frequencyPlanner_inputNegPPM[0] = ppmNeg1_TextBox.Text;
            CDCE62002_Globals.Instance.frequencyPlanner_inputNegPPM[1] = ppmNeg2_TextBox.Text;

            CDCE62002_Globals.Instance.frequencyPlanner_inputPosPPM[0] = ppmPos1_TextBox.Text;
            CDCE62002_Globals.Instance.frequencyPlanner_inputPosPPM[1] = ppmPos2_TextBox.Text;

            // Pairs with the constructor, which disabled the refresh timer.
            CDCE62002_Globals.Instance.refreshTimerEnabled = true;
        }//END: FrequencyPlanner_Form_FormClosed

        /// <summary>
        /// Writes the data back to the device.
        /// </summary>
        private void ok_Button_Click(object sender, EventArgs e) {
            // Uses the selection made in the combo box; Apply is enabled only after a successful
            // calculation, which always selects index 0.
            uint valueToLoad = 0;
            // The main window's reference box is updated to the frequency used for this plan.
            CDCE62002_Globals.Instance.input_textBox.Text = inputFrequency_TextBox.Text;
            CDCE62002_Globals.Instance.memory.writeBitRegister(2, 0, true, false);
            CDCE62002_Globals.Instance.memory.writeBitRegister(3, 0, false, false);

            //Calculate RDivider value
            int MDivider = 0, RFixedDivider = 0;
            int RDIVMODE = 0, RDIV_FIXED_PRE = 0, RDIV_MULTI = 0;
            bool hasDivider = false;

            // Splits R into M (256 down to 1) × a fixed value (16 down to 1), keeping the first
            // pair found, which is the largest M. Example: R = 4 gives M 4, fixed 1; R = 300 gives
            // M 150, fixed 2.
            for (MDivider = 256; MDivider > 0; MDivider--) {
                for (RFixedDivider = 16; RFixedDivider > 0; RFixedDivider--) {
                    // RSelected / MDivider is integer division, so the remainder test guarantees
                    // the product equals R exactly.
                    if ((RSelected / MDivider == RFixedDivider) && (RSelected % MDivider == 0)) {
                        // Example: R = 2560 gives M 256 and fixed 10, which is even, so double
                        // mode stores a fixed value of 5.
                        if (RFixedDivider > 8) {
                            // Double mode halves the fixed value, so only an even one fits.
                            if (((RFixedDivider * MDivider) != RSelected) || (RFixedDivider % 2 != 0)) {
                                continue;
                            }
                            else {
                                RDIVMODE = 2; //Double
                                RDIV_FIXED_PRE = RFixedDivider / 2;
                                RDIV_MULTI = MDivider;
                                hasDivider = true;
                                break;
                            }
                        }
                        else {
                            if ((RFixedDivider * MDivider) == RSelected) {
                                RDIVMODE = 1; //Single
                                RDIV_FIXED_PRE = RFixedDivider;
                                RDIV_MULTI = MDivider;
                                hasDivider = true;
                                break;
                            }
                        }

                    }
                }
                if (hasDivider == true)
                    break;
            }

            valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(0, false);
            // Example: double mode with fixed 5 ORs in (1 << 13) + (4 << 10) = 0x3000.
            valueToLoad &= 0xFFFFC3FF;
            // Fields are written as value - 1: mode into bit 13 and fixed pre into bits 10-12. The
            // mask clears bits 10-13 first. Mode 2 halves the fixed value so an even 10..16 fits
            // the same three bits.
            valueToLoad |= (UInt32)(((RDIVMODE - 1) << 13) + ((RDIV_FIXED_PRE - 1) << 10));
            CDCE62002_Globals.Instance.memory.writeRegister(0, valueToLoad, false);

            valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(1, false);
            // The mask clears bits 5 to 12, which hold M − 1; M up to 256 gives at most 255, which
            // fits those 8 bits.
            valueToLoad &= 0xFFFFE01F;
            valueToLoad |= (UInt32)((RDIV_MULTI - 1) << 5);
            CDCE62002_Globals.Instance.memory.writeRegister(1, valueToLoad, false);

            //Writes to the FeedBackDivider register
            long bypassDivider = 0;
            hasDivider = false;
            // Searches from the ends of both tables for N = fbDividerValues[j] × bypass value; the
            // first pair that divides N exactly is written, and register 1 is left untouched if
            // none does.
            for (int j = CDCE62002_Globals.fbDividerValues.Length - 1; j >= 0; j--) {
                for (int k = CDCE62002_Globals.bypassDividerValues.Length - 1; k >= 0; k--) {
                    // Bypass index 6 counts as a factor of 1 instead of being parsed from its
                    // string.
                    if (k == 6) {
                        bypassDivider = 1;
                    } else {
                        bypassDivider = long.Parse(CDCE62002_Globals.bypassDividerValues[k]);
                    }

                    if (NSelected / long.Parse(CDCE62002_Globals.fbDividerValues[j]) == bypassDivider && NSelected % long.Parse(CDCE62002_Globals.fbDividerValues[j]) == 0) {

                        valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(1, false);
                        // The mask clears bits 15 to 25; the feedback code goes in at bit 15 and
                        // the bypass index at bit 23.
                        valueToLoad &= 0xFC007FFF;
                        valueToLoad |= ((UInt32)(CDCE62002_Globals.fbDividerRegisterValues[j] << 15));
                        // For index 6 the value written at bit 23 is 7 (0x03800000 = 7 << 23), not
                        // the index itself.
                        if (k == 6) {
                            valueToLoad |= 0x03800000;
                        } else {
                            valueToLoad |= ((UInt32)(k << 23));
                        }

                        CDCE62002_Globals.Instance.memory.writeRegister(1, valueToLoad, false);
                        hasDivider = true;
                        break;
                    }
                }
                if (hasDivider == true)
                    break;
            }

            //Write to the PLLDIV Register
            valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(1, false);
            // The mask clears bits 13 and 14 of register 1, which receive the prescaler code.
            valueToLoad &= 0xFFFF9FFF;
            UInt32 pllMode = 0;
            // Prescaler 2, 3, 4 and 5 map to codes 3, 1, 2 and 0; any other value writes 0.
            switch ((int)PrescalerSelected - 2) {
                case 0:
                    pllMode = 3;
                    break;
                case 1:
                    pllMode = 1;
                    break;
                case 2:
                    pllMode = 2;
                    break;
                case 3:
                    pllMode = 0;
                    break;
                default:
                    break;
            }

            valueToLoad |= ((UInt32)(pllMode << 13));
            CDCE62002_Globals.Instance.memory.writeRegister(1, valueToLoad, false);

            //Write Outputs
            for (byte i = 0; i < OutputDividerSelected.Length; i++) {
                // Only outputs checked at calculation time get a divider written; the others keep
                // their register field as it was.
                if (outUserControlStatus[i] == true) {
                    valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(0, false);
                    if (outUserControlStatus[i] == true) {
                        //C0 values assigned.
                        if (i == 0) {
                            // The mask clears bits 19 to 22, and each case ORs a 4-bit code
                            // shifted to bit 19; divider 20 gets code 11 and divider 12 gets code
                            // 12, so codes follow no numeric order. Dividers with no matching
                            // value leave the field at 0.
                            valueToLoad &= 0xFF87FFFF;
                            switch (OutputDividerSelected[i]) {
                                case 1: valueToLoad |= 0x00080000; break;
                                case 7: break;
                                case 9: break;
                                case 11: break;
                                case 13: break;
                                case 14: break;
                                case 15: break;
                                case 17: break;
                                case 18: break;
                                case 19: break;
                                case 2: valueToLoad |= 0x00100000; break;
                                case 3: valueToLoad |= 0x00180000; break;
                                case 4: valueToLoad |= 0x00200000; break;
                                case 5: valueToLoad |= 0x00280000; break;
                                case 6: valueToLoad |= 0x00300000; break;
                                case 8: valueToLoad |= 0x00400000; break;
                                case 10: valueToLoad |= 0x00500000; break;
                                case 20: valueToLoad |= 0x00580000; break;
                                case 12: valueToLoad |= 0x00600000; break;
                                case 24: valueToLoad |= 0x00680000; break;
                                case 16: valueToLoad |= 0x00700000; break;
                                case 32: valueToLoad |= 0x00780000; break;
                            }
                        }
                        //C1 values assigned.
                        else if (i == 1) {
                            // Output 2 uses the same codes as output 1, shifted to bits 23 to 26,
                            // after the mask clears that field.
                            valueToLoad &= 0xF87FFFFF;
                            switch (OutputDividerSelected[i]) {
                                case 1: valueToLoad |= 0x00800000; break;
                                case 7: break;
                                case 9: break;
                                case 11: break;
                                case 13: break;
                                case 14: break;
                                case 15: break;
                                case 17: break;
                                case 18: break;
                                case 19: break;
                                case 2: valueToLoad |= 0x01000000; break;
                                case 3: valueToLoad |= 0x01800000; break;
                                case 4: valueToLoad |= 0x02000000; break;
                                case 5: valueToLoad |= 0x02800000; break;
                                case 6: valueToLoad |= 0x03000000; break;
                                case 8: valueToLoad |= 0x04000000; break;
                                case 10: valueToLoad |= 0x05000000; break;
                                case 20: valueToLoad |= 0x05800000; break;
                                case 12: valueToLoad |= 0x06000000; break;
                                case 24: valueToLoad |= 0x06800000; break;
                                case 16: valueToLoad |= 0x07000000; break;
                                case 32: valueToLoad |= 0x07800000; break;
                            }
                        }
                    } else {
                        //If output==0
                        if (i == 0) {
                            valueToLoad &= 0xFF87FFFF;
                            valueToLoad |= 0x00080000;
                        } else if (i == 1) {
                            valueToLoad &= 0xF87FFFFF;
                            valueToLoad |= 0x00800000;
                        }
                    }
                    CDCE62002_Globals.Instance.memory.writeRegister(0, valueToLoad, false);

                }
                // Calls writeBitRegister with 24 and 25 for output 1, or 26 and 27 for output 2,
                // passing whether that output was checked at calculation time.
                for (int j = 0; j < OutputDividerSelected.Length; j++) {
                    valueToLoad = CDCE62002_Globals.Instance.memory.readRegister(0, false);
                    if (i == 0) {
                        if (outUserControlStatus[i] == true) {
                            CDCE62002_Globals.Instance.memory.writeBitRegister(24, 0, true, false);
                            CDCE62002_Globals.Instance.memory.writeBitRegister(25, 0, true, false);
                        } else {
                            CDCE62002_Globals.Instance.memory.writeBitRegister(24, 0, false, false);
                            CDCE62002_Globals.Instance.memory.writeBitRegister(25, 0, false, false);
                        }
                    } else if (i == 1) {
                        if (outUserControlStatus[i] == true) {
                            CDCE62002_Globals.Instance.memory.writeBitRegister(26, 0, true, false);
                            CDCE62002_Globals.Instance.memory.writeBitRegister(27, 0, true, false);
                        } else {
                            CDCE62002_Globals.Instance.memory.writeBitRegister(26, 0, false, false);
                            CDCE62002_Globals.Instance.memory.writeBitRegister(27, 0, false, false);
                        }
                    }
                }
            }

            // Closing raises FormClosed, which saves the inputs and turns the refresh timer back
            // on.
            Close();
        }//END: ok_Button_Click

        /// <summary>
        /// Closes the form
        /// </summary>
        private void cancel_Button_Click(object sender, EventArgs e) {
            // Also reached by Escape, since this button is the form's CancelButton; nothing is
            // written to the device.
            Close();
        }
    }
}
