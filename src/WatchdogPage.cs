/*
 * Drives a hardware watchdog through the SusiAPI calls and shows its countdown on a WinForms page.
 * The constructor reads the supported timeout range and fills default values. Start sends delay
 * and timeout to the device, records a tick-count baseline and starts a 100 ms display timer.
 * Refresh triggers the device and resets that baseline, and Stop disables the device and the
 * display timer. m_nStartTickTime and m_nTotalTime are shared by Start, Refresh and the tick
 * handler. An optional auto-refresh timer calls the same refresh path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SusiMonitor
{
	public class WatchdogPage : System.Windows.Forms.UserControl
	{
		// ------------------------------------Define------------------------------------
		#region Define
		private const int DEFAULT_DELAY_TIME = 0;
		private const int DEFAULT_TIMEOUT_TIME = 10000;
		private const int DEFAULT_AUTO_REFRESH_TIME = 3000;
		/// <summary>
		/// Period of timer_WDT, so the remaining-time box updates about ten times a second.
		/// </summary>
		private const int WDT_INTERVAL = 100;
		#endregion

		// ------------------------------------Variable define------------------------------------
		#region Variable
		private int m_nTotalTime;
		/// <summary>
		/// The timeout passed at the last successful Start, counted again after each trigger.
		/// </summary>
		private int m_nTimeOutTime;
		/// <summary>
		/// GetTickCount value taken at Start or at the last successful trigger, the zero point of
		/// the countdown.
		/// </summary>
		private uint m_nStartTickTime;
		/// <summary>
		/// m_nMin, m_nMax and m_nStep come from SusiWDGetRange and are only displayed. Start does
		/// not check the entered timeout against them.
		/// </summary>
		private uint m_nMin;
		private uint m_nMax;
		private uint m_nStep;

		/// <summary>
		/// Created outside the components container. Its Tick handler is attached at Start and
		/// removed at Stop.
		/// </summary>
		private System.Windows.Forms.Timer timer_WDT = new System.Windows.Forms.Timer();
		#endregion

		// ------------------------------------Components------------------------------------
		#region Components
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox_WDTLeft;
		private System.Windows.Forms.TextBox textBox_WDTTimeOut;
		private System.Windows.Forms.TextBox textBox_WDTDelay;
		private System.Windows.Forms.TextBox textBox_WDTStep;
		private System.Windows.Forms.TextBox textBox_WDTMax;
		private System.Windows.Forms.TextBox textBox_WDTMin;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button_WDTStop;
		private System.Windows.Forms.Button button_WDTRefresh;
		private System.Windows.Forms.Button button_WDTStart;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox_Watchdog;
		private System.Windows.Forms.GroupBox groupBox_TimeoutInformation;
        private System.Windows.Forms.GroupBox groupBox_TimeoutSetting;
        private System.Windows.Forms.GroupBox groupBox_CountdownValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox_AutoRefreshSetting;
        private System.Windows.Forms.TextBox textBox_AutoRefresh;
        private System.Windows.Forms.Label label_RefreshUnit;
        private System.Windows.Forms.Label label_Refresh;
        private System.Windows.Forms.CheckBox checkBox_AutoRefresh;
        private System.Windows.Forms.Timer timer_AutoRefresh;
		#endregion

		/// <summary>
		/// Only ASCII digits are kept, so signs, spaces and separators are stripped and entered
		/// values can never be negative.
		/// </summary>
		private readonly string AVAILABLE_CHARS = "0123456789";

		/// <summary>
		/// Selects which buttons WDTInitializeButtons enables.
		/// </summary>
		private enum WDT_STATE { INIT_STATE, START_STATE, STOP_STATE }


		//------------------------------------Constructor------------------------------------
		#region Constructor
		public WatchdogPage()
		{
			InitializeComponent();
			WDTInitialize();
		}
		#endregion

		//------------------------------------Initialize------------------------------------
		#region Initialize
		private void WDTInitialize()
		{
			// Without the DLL the boxes keep their designer value "0" and the buttons keep their
			// default enabled state. Every handler then returns at its own availability check.
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

			unsafe
			{
				uint nMin;
				uint nMax;
				uint nStep;
				// Passes the addresses of the locals to the native call, which is why the block is
				// unsafe. On failure the page keeps the designer values.
				if(!SusiAPI.SusiWDGetRange(&nMin, &nMax, &nStep))
				{
					MessageBox.Show("Watchdog get range failed");
					return;
				}

				m_nMin = nMin;
				m_nMax = nMax;
				m_nStep = nStep;
				textBox_WDTDelay.Text = DEFAULT_DELAY_TIME.ToString();
				textBox_WDTTimeOut.Text = DEFAULT_TIMEOUT_TIME.ToString();
				textBox_WDTMin.Text = m_nMin.ToString();
				textBox_WDTMax.Text = m_nMax.ToString();
				textBox_WDTStep.Text = m_nStep.ToString();
                    
                textBox_AutoRefresh.Text = DEFAULT_AUTO_REFRESH_TIME.ToString();
                // Only an initial value. Start overwrites it from the box whenever auto refresh is
                // checked.
                timer_AutoRefresh.Interval = DEFAULT_AUTO_REFRESH_TIME;
                
                WDTInitializeButtons(WDT_STATE.INIT_STATE);
			}
		}

		private void WDTInitializeButtons(WDT_STATE nState)
		{
			switch(nState)
			{
				case WDT_STATE.INIT_STATE:
					button_WDTStart.Enabled = true;
					button_WDTRefresh.Enabled = false;
					button_WDTStop.Enabled = false;
                    // The check box starts unchecked, so at startup the refresh interval box and
                    // its labels are disabled.
                    EnableAutoRefresh(checkBox_AutoRefresh.Checked);
					break;
				case WDT_STATE.START_STATE:
					button_WDTStart.Enabled = false;
					button_WDTRefresh.Enabled = true;
					button_WDTStop.Enabled = true;
                    // While the watchdog runs, auto refresh cannot be switched on or off. Its
                    // timer was already set by Start.
                    checkBox_AutoRefresh.Enabled = false;
                    EnableAutoRefresh(false);
					break;
				case WDT_STATE.STOP_STATE:
					button_WDTStart.Enabled = true;
					button_WDTRefresh.Enabled = false;
					button_WDTStop.Enabled = false;
                    checkBox_AutoRefresh.Enabled = true;
                    EnableAutoRefresh(checkBox_AutoRefresh.Checked);
					break;
				default:
					MessageBox.Show("Invalid parameter");
					break;
			}
		}

		private void WDTInitializeTimer()
		{
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

			// The handler is attached here and detached in WDTUninitializeTimer, so a Start after
			// a successful Stop does not attach it twice.
			this.timer_WDT.Tick += new System.EventHandler(this.timer_WDT_Tick);
			this.timer_WDT.Interval = WDT_INTERVAL;
			this.timer_WDT.Enabled = true;
		}
		private void WDTUninitializeTimer()
		{
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

			timer_WDT.Enabled = false;
			this.timer_WDT.Tick -= new System.EventHandler(this.timer_WDT_Tick);
		}
		#endregion

		// ------------------------------------Watchdog------------------------------------
		#region Watchdog

		private void button_WDTStart_Click(object sender, System.EventArgs e)
		{
		    try
		    {
			    if(!SusiMonitorForm.IsSusiDllAvailable)
				    return;

			    int nDelayTime = 0;
			    // The TextChanged handlers keep the box to digits and turn an empty box into "0",
			    // so the usual failure is a value above int.MaxValue. Any other exception reaches
			    // the outer catch.
			    try { nDelayTime = Convert.ToInt32(textBox_WDTDelay.Text); }
			    catch(System.OverflowException) { MessageBox.Show("[OverflowException] Invalidate \"Delay\" value!"); return;}
			    int nTimeOutTime = 0;
			    try { nTimeOutTime = Convert.ToInt32(textBox_WDTTimeOut.Text); }
			    catch(System.OverflowException) { MessageBox.Show("[OverflowException] Invalidate \"Timeout\" value!"); return;}
                
                if(checkBox_AutoRefresh.Checked)
                {
                    try 
                    { 
                        int nAutoRefreshTime = Convert.ToInt32(textBox_AutoRefresh.Text); 
                        // Zero is rejected here because a Timer interval below 1 would throw.
                        if(nAutoRefreshTime <= 0)
                        {
                            MessageBox.Show("Invalidate \"Auto refresh\" value!");
                            return;
                        }
                        timer_AutoRefresh.Interval = nAutoRefreshTime;
                    }
			        catch(System.OverflowException) 
                    { 
                        MessageBox.Show("[OverflowException] Invalidate \"Auto refresh\" value!"); 
                        return;
                    }

                    // The auto-refresh timer starts before the device is configured, so the
                    // failure branch below has to stop it again.
                    timer_AutoRefresh.Enabled = true;
                }
                            
                
                unsafe
			    {
				    // Start watchdog
				    if(!SusiAPI.SusiWDSetConfig((uint)nDelayTime, (uint)nTimeOutTime))
				    {
					    timer_AutoRefresh.Enabled = false;
					    MessageBox.Show("Watchdog set config failed");
					    return;
				    }

				    m_nStartTickTime = Win32API.GetTickCount();
				    // Example: delay 2000 and timeout 10000 give 12000 ms. Once the watchdog is
				    // refreshed, the next countdown is only 10000.
				    m_nTotalTime = nTimeOutTime + nDelayTime;
				    m_nTimeOutTime = nTimeOutTime;
				    textBox_WDTLeft.Text = m_nTotalTime.ToString();

				    WDTInitializeTimer();

				    WDTInitializeButtons(WDT_STATE.START_STATE);
			    }
			}
			catch(Exception ex)
			{
				MessageBox.Show("[WatchdogPage.cs] button_WDTStart_Click() error!\r\n" + ex.ToString());
				return;
			}
		}

		// WDT Refresh
		private void WDT_Refresh()
		{
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

			unsafe
			{
				// On failure the countdown is not reset, and the display keeps counting from the
				// previous baseline.
				if(!SusiAPI.SusiWDTrigger())
				{
					MessageBox.Show("Watchdog refresh failed");
					return;
				}

				m_nStartTickTime = Win32API.GetTickCount();
				// After a trigger only the timeout passed at Start is counted again, without the
				// delay, whatever the box reads now.
				m_nTotalTime = m_nTimeOutTime;
				textBox_WDTLeft.Text = m_nTotalTime.ToString();
			}
		}

		private void button_WDTRefresh_Click(object sender, System.EventArgs e)
		{
			WDT_Refresh();
		}

		// WDT Stop
		private void button_WDTStop_Click(object sender, System.EventArgs e)
		{
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

            // Auto refresh stops before the disable call, even if that call then fails.
            timer_AutoRefresh.Enabled = false;
            
            unsafe
			{
				// If disabling fails, the display timer keeps running and the buttons stay in the
				// started state.
				if(!SusiAPI.SusiWDDisable())
				{
					MessageBox.Show("Watchdog stop failed");
					return;
				}
				WDTUninitializeTimer();

				WDTInitializeButtons(WDT_STATE.STOP_STATE);
			}
		}

        private void checkBox_AutoRefresh_CheckStateChanged(object sender, System.EventArgs e)
        {
            // This only enables or disables the interval controls. The auto-refresh timer itself
            // is switched on only in Start.
            EnableAutoRefresh(checkBox_AutoRefresh.Checked);
        }

        private void EnableAutoRefresh(bool bEnable)
        {
            label_Refresh.Enabled = bEnable;
            textBox_AutoRefresh.Enabled = bEnable;
            label_RefreshUnit.Enabled = bEnable;
        }

		private void timer_WDT_Tick(object s, System.EventArgs ea)
		{
			if(!SusiMonitorForm.IsSusiDllAvailable)
				return;

			unsafe
			{
				// The uint subtraction wraps, so elapsed time stays right across a GetTickCount
				// rollover. Example: total 12000 and 500 ms elapsed show 11500. Nothing clamps the
				// value, so it goes negative once the countdown passes zero.
				int nLeftTime = m_nTotalTime - Convert.ToInt32( Win32API.GetTickCount() - m_nStartTickTime);
				textBox_WDTLeft.Text = nLeftTime.ToString();
				// Set again on every tick, at 100 ms.
				button_WDTRefresh.Enabled = true;
			}
		}
		#endregion

        private void timer_AutoRefresh_Tick(object sender, EventArgs e)
        {
            // Each tick calls the same trigger-and-reset path as the Refresh button.
            WDT_Refresh();
        }

		/// <summary>
		/// Makes sure a string doesn't contain any characters 
		/// that can't be converted to type uint. This can be 
		/// done while the user is typing.
		/// 
		/// This is just a helper function
		/// </summary>
		/// <param name="strText">string to make sure is valid</param>
		/// <returns>string that was passed with bad character removed</returns>
		private string AdjToAvailableText(string strText)
		{
			// An empty box becomes "0", so later Convert.ToInt32 calls never see an empty string.
			if(strText.Length == 0)
				return "0";

			// The index advances only when a character is kept, because Remove shifts the next
			// character into position i. Example: "1a2-3" becomes "123".
			for(int i=0; i<strText.Length; )
			{
				if(AVAILABLE_CHARS.IndexOf(strText[i]) < 0)
					strText = strText.Remove(i, 1);
				else
					++i;
			}

			return strText;
		}

		private void textBox_WDTDelay_TextChanged(object sender, System.EventArgs e)
		{
			// Writing the filtered text back can raise TextChanged again. The second pass finds
			// nothing to remove and returns the same string.
			textBox_WDTDelay.Text = AdjToAvailableText(textBox_WDTDelay.Text);
		}

		private void textBox_WDTTimeOut_TextChanged(object sender, System.EventArgs e)
		{
			textBox_WDTTimeOut.Text = AdjToAvailableText(textBox_WDTTimeOut.Text);
		}

        private void textBox_AutoRefresh_TextChanged(object sender, EventArgs e)
        {
            textBox_AutoRefresh.Text = AdjToAvailableText(textBox_AutoRefresh.Text);
        }
		#region Component Designer generated code

		/// <summary> 
		/// Clean any resources using.
		/// </summary>
		/// <param name="disposing">Determine whether the Managed resources should be removed.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// components holds timer_AutoRefresh, which InitializeComponent created with
					// this container.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires the TextChanged, Click, CheckStateChanged and Tick
		/// handlers used above. The constructor calls WDTInitialize only after this, so the boxes
		/// exist when defaults are written.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatchdogPage));
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_WDTLeft = new System.Windows.Forms.TextBox();
			this.textBox_WDTTimeOut = new System.Windows.Forms.TextBox();
			this.textBox_WDTDelay = new System.Windows.Forms.TextBox();
			this.textBox_WDTStep = new System.Windows.Forms.TextBox();
			this.textBox_WDTMax = new System.Windows.Forms.TextBox();
			this.textBox_WDTMin = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.button_WDTStop = new System.Windows.Forms.Button();
			this.button_WDTRefresh = new System.Windows.Forms.Button();
			this.button_WDTStart = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox_Watchdog = new System.Windows.Forms.PictureBox();
			this.groupBox_TimeoutInformation = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_TimeoutSetting = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox_CountdownValue = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox_AutoRefreshSetting = new System.Windows.Forms.GroupBox();
			this.checkBox_AutoRefresh = new System.Windows.Forms.CheckBox();
			this.textBox_AutoRefresh = new System.Windows.Forms.TextBox();
			this.label_RefreshUnit = new System.Windows.Forms.Label();
			this.label_Refresh = new System.Windows.Forms.Label();
			this.timer_AutoRefresh = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Watchdog)).BeginInit();
			this.groupBox_TimeoutInformation.SuspendLayout();
			this.groupBox_TimeoutSetting.SuspendLayout();
			this.groupBox_CountdownValue.SuspendLayout();
			this.groupBox_AutoRefreshSetting.SuspendLayout();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Verdana", 9F);
			this.label10.Location = new System.Drawing.Point(232, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(33, 23);
			this.label10.TabIndex = 59;
			this.label10.Text = "ms";
			// 
			// textBox_WDTLeft
			// 
			this.textBox_WDTLeft.BackColor = System.Drawing.Color.White;
			this.textBox_WDTLeft.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTLeft.Location = new System.Drawing.Point(94, 31);
			this.textBox_WDTLeft.Name = "textBox_WDTLeft";
			this.textBox_WDTLeft.ReadOnly = true;
			this.textBox_WDTLeft.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTLeft.TabIndex = 68;
			this.textBox_WDTLeft.Text = "0";
			this.textBox_WDTLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_WDTTimeOut
			// 
			this.textBox_WDTTimeOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
			this.textBox_WDTTimeOut.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTTimeOut.ForeColor = System.Drawing.Color.White;
			this.textBox_WDTTimeOut.Location = new System.Drawing.Point(94, 65);
			this.textBox_WDTTimeOut.Name = "textBox_WDTTimeOut";
			this.textBox_WDTTimeOut.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTTimeOut.TabIndex = 64;
			this.textBox_WDTTimeOut.Text = "0";
			this.textBox_WDTTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox_WDTTimeOut.TextChanged += new System.EventHandler(this.textBox_WDTTimeOut_TextChanged);
			// 
			// textBox_WDTDelay
			// 
			this.textBox_WDTDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
			this.textBox_WDTDelay.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTDelay.ForeColor = System.Drawing.Color.White;
			this.textBox_WDTDelay.Location = new System.Drawing.Point(94, 32);
			this.textBox_WDTDelay.Name = "textBox_WDTDelay";
			this.textBox_WDTDelay.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTDelay.TabIndex = 63;
			this.textBox_WDTDelay.Text = "0";
			this.textBox_WDTDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox_WDTDelay.TextChanged += new System.EventHandler(this.textBox_WDTDelay_TextChanged);
			// 
			// textBox_WDTStep
			// 
			this.textBox_WDTStep.BackColor = System.Drawing.Color.White;
			this.textBox_WDTStep.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTStep.Location = new System.Drawing.Point(261, 90);
			this.textBox_WDTStep.Name = "textBox_WDTStep";
			this.textBox_WDTStep.ReadOnly = true;
			this.textBox_WDTStep.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTStep.TabIndex = 62;
			this.textBox_WDTStep.Text = "0";
			this.textBox_WDTStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_WDTMax
			// 
			this.textBox_WDTMax.BackColor = System.Drawing.Color.White;
			this.textBox_WDTMax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTMax.Location = new System.Drawing.Point(261, 58);
			this.textBox_WDTMax.Name = "textBox_WDTMax";
			this.textBox_WDTMax.ReadOnly = true;
			this.textBox_WDTMax.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTMax.TabIndex = 61;
			this.textBox_WDTMax.Text = "0";
			this.textBox_WDTMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_WDTMin
			// 
			this.textBox_WDTMin.BackColor = System.Drawing.Color.White;
			this.textBox_WDTMin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_WDTMin.Location = new System.Drawing.Point(261, 24);
			this.textBox_WDTMin.Name = "textBox_WDTMin";
			this.textBox_WDTMin.ReadOnly = true;
			this.textBox_WDTMin.Size = new System.Drawing.Size(132, 22);
			this.textBox_WDTMin.TabIndex = 60;
			this.textBox_WDTMin.Text = "0";
			this.textBox_WDTMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Verdana", 9F);
			this.label9.Location = new System.Drawing.Point(26, 34);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 23);
			this.label9.TabIndex = 69;
			this.label9.Text = "Left:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// button_WDTStop
			// 
			this.button_WDTStop.Location = new System.Drawing.Point(515, 237);
			this.button_WDTStop.Name = "button_WDTStop";
			this.button_WDTStop.Size = new System.Drawing.Size(102, 41);
			this.button_WDTStop.TabIndex = 67;
			this.button_WDTStop.Text = "Stop";
			this.button_WDTStop.Click += new System.EventHandler(this.button_WDTStop_Click);
			// 
			// button_WDTRefresh
			// 
			this.button_WDTRefresh.Location = new System.Drawing.Point(392, 237);
			this.button_WDTRefresh.Name = "button_WDTRefresh";
			this.button_WDTRefresh.Size = new System.Drawing.Size(102, 41);
			this.button_WDTRefresh.TabIndex = 66;
			this.button_WDTRefresh.Text = "Refresh";
			this.button_WDTRefresh.Click += new System.EventHandler(this.button_WDTRefresh_Click);
			// 
			// button_WDTStart
			// 
			this.button_WDTStart.Location = new System.Drawing.Point(271, 237);
			this.button_WDTStart.Name = "button_WDTStart";
			this.button_WDTStart.Size = new System.Drawing.Size(102, 41);
			this.button_WDTStart.TabIndex = 65;
			this.button_WDTStart.Text = "Start";
			this.button_WDTStart.Click += new System.EventHandler(this.button_WDTStart_Click);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Verdana", 9F);
			this.label7.Location = new System.Drawing.Point(26, 68);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 23);
			this.label7.TabIndex = 70;
			this.label7.Text = "Timeout:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Verdana", 9F);
			this.label6.Location = new System.Drawing.Point(26, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 23);
			this.label6.TabIndex = 71;
			this.label6.Text = "Delay:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Verdana", 9F);
			this.label4.Location = new System.Drawing.Point(26, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(62, 23);
			this.label4.TabIndex = 72;
			this.label4.Text = "Step:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Verdana", 9F);
			this.label3.Location = new System.Drawing.Point(26, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 23);
			this.label3.TabIndex = 73;
			this.label3.Text = "Max:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 9F);
			this.label2.Location = new System.Drawing.Point(26, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 23);
			this.label2.TabIndex = 74;
			this.label2.Text = "Min:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pictureBox_Watchdog
			// 
			this.pictureBox_Watchdog.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Watchdog.Image")));
			this.pictureBox_Watchdog.Location = new System.Drawing.Point(26, 15);
			this.pictureBox_Watchdog.Name = "pictureBox_Watchdog";
			this.pictureBox_Watchdog.Size = new System.Drawing.Size(90, 90);
			this.pictureBox_Watchdog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox_Watchdog.TabIndex = 75;
			this.pictureBox_Watchdog.TabStop = false;
			// 
			// groupBox_TimeoutInformation
			// 
			this.groupBox_TimeoutInformation.Controls.Add(this.label5);
			this.groupBox_TimeoutInformation.Controls.Add(this.label1);
			this.groupBox_TimeoutInformation.Controls.Add(this.label10);
			this.groupBox_TimeoutInformation.Controls.Add(this.label2);
			this.groupBox_TimeoutInformation.Controls.Add(this.label3);
			this.groupBox_TimeoutInformation.Controls.Add(this.label4);
			this.groupBox_TimeoutInformation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.groupBox_TimeoutInformation.Location = new System.Drawing.Point(167, 3);
			this.groupBox_TimeoutInformation.Name = "groupBox_TimeoutInformation";
			this.groupBox_TimeoutInformation.Size = new System.Drawing.Size(274, 129);
			this.groupBox_TimeoutInformation.TabIndex = 76;
			this.groupBox_TimeoutInformation.TabStop = false;
			this.groupBox_TimeoutInformation.Text = "Timeout Information";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Verdana", 9F);
			this.label5.Location = new System.Drawing.Point(232, 90);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 23);
			this.label5.TabIndex = 80;
			this.label5.Text = "ms";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 9F);
			this.label1.Location = new System.Drawing.Point(232, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 23);
			this.label1.TabIndex = 79;
			this.label1.Text = "ms";
			// 
			// groupBox_TimeoutSetting
			// 
			this.groupBox_TimeoutSetting.Controls.Add(this.label11);
			this.groupBox_TimeoutSetting.Controls.Add(this.textBox_WDTTimeOut);
			this.groupBox_TimeoutSetting.Controls.Add(this.label8);
			this.groupBox_TimeoutSetting.Controls.Add(this.textBox_WDTDelay);
			this.groupBox_TimeoutSetting.Controls.Add(this.label6);
			this.groupBox_TimeoutSetting.Controls.Add(this.label7);
			this.groupBox_TimeoutSetting.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.groupBox_TimeoutSetting.Location = new System.Drawing.Point(447, 3);
			this.groupBox_TimeoutSetting.Name = "groupBox_TimeoutSetting";
			this.groupBox_TimeoutSetting.Size = new System.Drawing.Size(274, 106);
			this.groupBox_TimeoutSetting.TabIndex = 77;
			this.groupBox_TimeoutSetting.TabStop = false;
			this.groupBox_TimeoutSetting.Text = "Timeout Setting";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Verdana", 9F);
			this.label11.Location = new System.Drawing.Point(232, 66);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(33, 23);
			this.label11.TabIndex = 82;
			this.label11.Text = "ms";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Verdana", 9F);
			this.label8.Location = new System.Drawing.Point(232, 34);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(33, 23);
			this.label8.TabIndex = 81;
			this.label8.Text = "ms";
			// 
			// groupBox_CountdownValue
			// 
			this.groupBox_CountdownValue.Controls.Add(this.textBox_WDTLeft);
			this.groupBox_CountdownValue.Controls.Add(this.label12);
			this.groupBox_CountdownValue.Controls.Add(this.label9);
			this.groupBox_CountdownValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.groupBox_CountdownValue.Location = new System.Drawing.Point(167, 138);
			this.groupBox_CountdownValue.Name = "groupBox_CountdownValue";
			this.groupBox_CountdownValue.Size = new System.Drawing.Size(274, 83);
			this.groupBox_CountdownValue.TabIndex = 78;
			this.groupBox_CountdownValue.TabStop = false;
			this.groupBox_CountdownValue.Text = "Countdown Value";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Verdana", 9F);
			this.label12.Location = new System.Drawing.Point(232, 33);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 23);
			this.label12.TabIndex = 83;
			this.label12.Text = "ms";
			// 
			// groupBox_AutoRefreshSetting
			// 
			this.groupBox_AutoRefreshSetting.Controls.Add(this.checkBox_AutoRefresh);
			this.groupBox_AutoRefreshSetting.Controls.Add(this.textBox_AutoRefresh);
			this.groupBox_AutoRefreshSetting.Controls.Add(this.label_RefreshUnit);
			this.groupBox_AutoRefreshSetting.Controls.Add(this.label_Refresh);
			this.groupBox_AutoRefreshSetting.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.groupBox_AutoRefreshSetting.Location = new System.Drawing.Point(447, 115);
			this.groupBox_AutoRefreshSetting.Name = "groupBox_AutoRefreshSetting";
			this.groupBox_AutoRefreshSetting.Size = new System.Drawing.Size(274, 106);
			this.groupBox_AutoRefreshSetting.TabIndex = 83;
			this.groupBox_AutoRefreshSetting.TabStop = false;
			this.groupBox_AutoRefreshSetting.Text = "Auto Refresh Setting";
			// 
			// checkBox_AutoRefresh
			// 
			this.checkBox_AutoRefresh.Font = new System.Drawing.Font("Tahoma", 9F);
			this.checkBox_AutoRefresh.Location = new System.Drawing.Point(29, 34);
			this.checkBox_AutoRefresh.Name = "checkBox_AutoRefresh";
			this.checkBox_AutoRefresh.Size = new System.Drawing.Size(103, 23);
			this.checkBox_AutoRefresh.TabIndex = 84;
			this.checkBox_AutoRefresh.Text = "Auto refresh";
			this.checkBox_AutoRefresh.CheckStateChanged += new System.EventHandler(this.checkBox_AutoRefresh_CheckStateChanged);
			// 
			// textBox_AutoRefresh
			// 
			this.textBox_AutoRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
			this.textBox_AutoRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_AutoRefresh.ForeColor = System.Drawing.Color.White;
			this.textBox_AutoRefresh.Location = new System.Drawing.Point(94, 64);
			this.textBox_AutoRefresh.Name = "textBox_AutoRefresh";
			this.textBox_AutoRefresh.Size = new System.Drawing.Size(132, 22);
			this.textBox_AutoRefresh.TabIndex = 83;
			this.textBox_AutoRefresh.Text = "0";
			this.textBox_AutoRefresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox_AutoRefresh.TextChanged += new System.EventHandler(this.textBox_AutoRefresh_TextChanged);
			// 
			// label_RefreshUnit
			// 
			this.label_RefreshUnit.Font = new System.Drawing.Font("Verdana", 9F);
			this.label_RefreshUnit.Location = new System.Drawing.Point(232, 66);
			this.label_RefreshUnit.Name = "label_RefreshUnit";
			this.label_RefreshUnit.Size = new System.Drawing.Size(33, 23);
			this.label_RefreshUnit.TabIndex = 82;
			this.label_RefreshUnit.Text = "ms";
			// 
			// label_Refresh
			// 
			this.label_Refresh.Font = new System.Drawing.Font("Verdana", 9F);
			this.label_Refresh.Location = new System.Drawing.Point(26, 68);
			this.label_Refresh.Name = "label_Refresh";
			this.label_Refresh.Size = new System.Drawing.Size(62, 23);
			this.label_Refresh.TabIndex = 70;
			this.label_Refresh.Text = "Refresh:";
			this.label_Refresh.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timer_AutoRefresh
			// 
			this.timer_AutoRefresh.Tick += new System.EventHandler(this.timer_AutoRefresh_Tick);
			// 
			// WatchdogPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.groupBox_AutoRefreshSetting);
			this.Controls.Add(this.textBox_WDTStep);
			this.Controls.Add(this.textBox_WDTMax);
			this.Controls.Add(this.textBox_WDTMin);
			this.Controls.Add(this.button_WDTStop);
			this.Controls.Add(this.button_WDTRefresh);
			this.Controls.Add(this.button_WDTStart);
			this.Controls.Add(this.pictureBox_Watchdog);
			this.Controls.Add(this.groupBox_TimeoutInformation);
			this.Controls.Add(this.groupBox_TimeoutSetting);
			this.Controls.Add(this.groupBox_CountdownValue);
			this.Font = new System.Drawing.Font("Verdana", 9F);
			this.Name = "WatchdogPage";
			this.Size = new System.Drawing.Size(786, 500);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Watchdog)).EndInit();
			this.groupBox_TimeoutInformation.ResumeLayout(false);
			this.groupBox_TimeoutSetting.ResumeLayout(false);
			this.groupBox_TimeoutSetting.PerformLayout();
			this.groupBox_CountdownValue.ResumeLayout(false);
			this.groupBox_CountdownValue.PerformLayout();
			this.groupBox_AutoRefreshSetting.ResumeLayout(false);
			this.groupBox_AutoRefreshSetting.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
