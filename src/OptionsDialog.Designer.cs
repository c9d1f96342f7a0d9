using System;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class OptionsDialog : System.Windows.Forms.Form
	{
			private void Button_SaleAutoTMBuyNowAddPart_Click(object sender, System.EventArgs e)
			{
				SelectPartDialog sel = null;
				System.Data.DataRow[] selrow = null;

				sel = new SelectPartDialog();

				sel.parts = stock;
				sel.options = options;

				if (sel.ShowDialog() == DialogResult.OK)
				{
					selrow = stock.Select("ID = " + sel.selected_id);
					if (selrow.Length > 0)
					         {
						if (TextBox_SaleAutoTMBuyNowParts.Text.Length > 0)
						         {
							TextBox_SaleAutoTMBuyNowParts.Text = TextBox_SaleAutoTMBuyNowParts.Text + ", " + (string) selrow[0]["PartNumber"];
							         }
						else
						         {
							TextBox_SaleAutoTMBuyNowParts.Text = (string) selrow[0]["PartNumber"];
							         }
						
							         }
						
					}
				
			}

			private void Button_ChooseAuctionSoldSound_Click(object sender, System.EventArgs e)
			{
				openFileDialog.Title = "Select Sound File";
				openFileDialog.Filter = "Wave Files (*.wav)|*.wav|MP3 Files (*.mp3)|*.mp3|All Files (*.*)|*.*";
				openFileDialog.FileName = "";
				openFileDialog.InitialDirectory = Environment.SystemDirectory + @"\..\Media";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					TextBox_AuctionSoldSound.Text = openFileDialog.FileName;
					Module1.PlaySound(openFileDialog.FileName);
				}
				
			}

			private void Button_ChooseNewFeedbackSound_Click(object sender, System.EventArgs e)
			{
				openFileDialog.Title = "Select Sound File";
				openFileDialog.Filter = "Wave Files (*.wav)|*.wav|MP3 Files (*.mp3)|*.mp3|All Files (*.*)|*.*";
				openFileDialog.FileName = "";
				openFileDialog.InitialDirectory = Environment.SystemDirectory + @"\..\Media";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					TextBox_NewFeedbackSound.Text = openFileDialog.FileName;
					Module1.PlaySound(openFileDialog.FileName);
				}
				
			}

			private void Button_ChooseReminderSound_Click(object sender, System.EventArgs e)
			{
				openFileDialog.Title = "Select Sound File";
				openFileDialog.Filter = "Wave Files (*.wav)|*.wav|MP3 Files (*.mp3)|*.mp3|All Files (*.*)|*.*";
				openFileDialog.FileName = "";
				openFileDialog.InitialDirectory = Environment.SystemDirectory + @"\..\Media";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					TextBox_ReminderSound.Text = openFileDialog.FileName;
					Module1.PlaySound(openFileDialog.FileName);
				}
				
			}

			private void Button_ChooseQuestionSound_Click(object sender, System.EventArgs e)
			{
				openFileDialog.Title = "Select Sound File";
				openFileDialog.Filter = "Wave Files (*.wav)|*.wav|MP3 Files (*.mp3)|*.mp3|All Files (*.*)|*.*";
				openFileDialog.FileName = "";
				openFileDialog.InitialDirectory = Environment.SystemDirectory + @"\..\Media";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					TextBox_QuestionSound.Text = openFileDialog.FileName;
					Module1.PlaySound(openFileDialog.FileName);
				}
				
			}

			private void CheckBox_AuctionSoldSound_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_AuctionSoldSound.Checked)
				         {
					TextBox_AuctionSoldSound.Enabled = true;
					Button_ChooseAuctionSoldSound.Enabled = true;
					         }
				else
				         {
					TextBox_AuctionSoldSound.Enabled = false;
					Button_ChooseAuctionSoldSound.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_NewFeedbackSound_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_NewFeedbackSound.Checked)
				         {
					TextBox_NewFeedbackSound.Enabled = true;
					Button_ChooseNewFeedbackSound.Enabled = true;
					         }
				else
				         {
					TextBox_NewFeedbackSound.Enabled = false;
					Button_ChooseNewFeedbackSound.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_ReminderSound_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_ReminderSound.Checked)
				         {
					TextBox_ReminderSound.Enabled = true;
					Button_ChooseReminderSound.Enabled = true;
					         }
				else
				         {
					TextBox_ReminderSound.Enabled = false;
					Button_ChooseReminderSound.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_QuestionSound_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_QuestionSound.Checked)
				         {
					TextBox_QuestionSound.Enabled = true;
					Button_ChooseQuestionSound.Enabled = true;
					         }
				else
				         {
					TextBox_QuestionSound.Enabled = false;
					Button_ChooseQuestionSound.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void Button_PlaySoundAuctionSells_Click(object sender, System.EventArgs e)
			{
				Module1.PlaySound(TextBox_AuctionSoldSound.Text);
				
			}

			private void Button_PlaySoundFeedbackReceived_Click(object sender, System.EventArgs e)
			{
				Module1.PlaySound(TextBox_NewFeedbackSound.Text);
				
			}

			private void Button_PlaySoundReminder_Click(object sender, System.EventArgs e)
			{
				Module1.PlaySound(TextBox_ReminderSound.Text);
				
			}

			private void Button_PlaySoundQuestion_Click(object sender, System.EventArgs e)
			{
				Module1.PlaySound(TextBox_QuestionSound.Text);
				
			}

			private void Button_CardDefaults_Click(object sender, System.EventArgs e)
			{
				var cdlg = new CardDialog();

				cdlg.card = card;
				cdlg.bypass_warnings = true;
				
				if (cdlg.ShowDialog() == DialogResult.OK)
				         {
					card = cdlg.card;
					changed = true;
					         }
				
				
			}

			private void CheckBox_DatabaseBackup_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_DatabaseBackup.Checked)
				         {
					TextBox_DatabaseBackupDays.Enabled = true;
					         }
				else
				         {
					TextBox_DatabaseBackupDays.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_WebShopEnable_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_WebShopEnable.Checked)
				         {
					Panel_WebshopEnabled.Enabled = true;
					TextBox_ShippingMethodWebshopSearchText.Enabled = true;
					         }
				else
				         {
					Panel_WebshopEnabled.Enabled = false;
					TextBox_ShippingMethodWebshopSearchText.Enabled = false;
					         }
				
				
				ListBox_SaleSourceList_SelectedIndexChanged(null, null);
				
				changed = true;
				
			}

			private void CheckBox_WebshopUpdate_CheckedChanged(object sender, System.EventArgs e)
			{
				TextBox_WebshopInterval.Enabled = CheckBox_WebshopUpdate.Checked;

				changed = true;
				
			}

			private void CheckBox_WebShopManageProductQuantities_CheckedChanged(object sender, System.EventArgs e)
			{
				Panel_WebshopProductQuantities.Enabled = CheckBox_WebShopManageProductQuantities.Checked;
				
				changed = true;
				
			}

			private void RadioButton_WebshopProductMinute_CheckedChanged(object sender, System.EventArgs e)
			{
				if (RadioButton_WebshopProductMinute.Checked)
				         {
					TextBox_WebshopProductMinute.Enabled = true;
					DateTimePicker_WebshopProductDay.Enabled = false;
					         }
				else
				         {
					TextBox_WebshopProductMinute.Enabled = false;
					DateTimePicker_WebshopProductDay.Enabled = true;
					         }
				
				changed = true;
				
			}

			private void CheckBox_WebshopUpdateOrderStatus_CheckedChanged(object sender, System.EventArgs e)
			{
				bool en;

				en = (CheckBox_WebshopUpdateOrderStatus.Checked || CheckBox_WebshopSetSaleStatus.Checked);

				Panel_WebshopOrderStatus.Enabled = en;
				
				changed = true;
				
			}

			private void ComboBox_WebshopSaleStatus_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				System.Data.DataRow[] row = null;

				editing = true;
				
				// Find relevant row 
				
				row = webshop_order_status.Select("SaleStatusID = " + ComboBox_WebshopSaleStatus.SelectedIndex);
				if (row.Length > 0)
				         {
					ComboBox_WebshopOrderStatus.Text = (string) row[0]["Name"];
					         }
				else
				         {
					ComboBox_WebshopOrderStatus.SelectedIndex = 0;
					         }
				
				editing = false;
				
			}

			private void ComboBox_WebshopOrderStatus_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				System.Data.DataRow[] row = null;
				int i;

				if (editing)
				         {
					return;
					         }
				
				// Find if any have been selected for this sale status 
				
				row = webshop_order_status.Select("SaleStatusID = " + ComboBox_WebshopSaleStatus.SelectedIndex);
				for (i = 0; i < row.Length; i++)
				         {
					// Deselect any selected sale status 
					row[i]["SaleStatusID"] = -1;
					         }
				
				// Select relevant sale status 
				
				row = webshop_order_status.Select("Name = '" + ComboBox_WebshopOrderStatus.Text.Replace("'", "''") + "'");
				
				if (row.Length > 0)
				         {
					row[0]["SaleStatusID"] = ComboBox_WebshopSaleStatus.SelectedIndex;
					         }
				
				changed = true;
				
			}

			private void Button_WebshopColourPending_Click(object sender, System.EventArgs e)
			{
				System.Drawing.Color cur;
				System.Drawing.Color newc;

				cur = TextBox_WebshopColourPending.BackColor;

				colorDialog.Color = cur;

				if (colorDialog.ShowDialog() == DialogResult.OK)
				         {
					newc = colorDialog.Color;

					TextBox_WebshopColourPending.BackColor = newc;

					         }
				
				changed = true;
				
			}

			private void Button_WebshopColourPendingDefault_Click(object sender, System.EventArgs e)
			{
				TextBox_WebshopColourPending.BackColor = new Webshop().colour_pending;
				
				changed = true;
				
			}

			private void Button_WebshopColourProcessing_Click(object sender, System.EventArgs e)
			{
				System.Drawing.Color cur;
				System.Drawing.Color newc;

				cur = TextBox_WebshopColourProcessing.BackColor;

				colorDialog.Color = cur;

				if (colorDialog.ShowDialog() == DialogResult.OK)
				         {
					newc = colorDialog.Color;

					TextBox_WebshopColourProcessing.BackColor = newc;

					         }
				
				changed = true;
				
			}

			private void Button_WebshopColourProcessingDefault_Click(object sender, System.EventArgs e)
			{
				TextBox_WebshopColourProcessing.BackColor = new Webshop().colour_processing;
				
				changed = true;
				
			}

			private void Button_WebshopColourDelivered_Click(object sender, System.EventArgs e)
			{
				System.Drawing.Color cur;
				System.Drawing.Color newc;

				cur = TextBox_WebshopColourDelivered.BackColor;

				colorDialog.Color = cur;

				if (colorDialog.ShowDialog() == DialogResult.OK)
				         {
					newc = colorDialog.Color;

					TextBox_WebshopColourDelivered.BackColor = newc;

					         }
				
				changed = true;
				
			}

			private void Button_WebshopColourDeliveredDefault_Click(object sender, System.EventArgs e)
			{
				TextBox_WebshopColourDelivered.BackColor = new Webshop().colour_delivered;

				changed = true;
				
			}

			private void CheckBox_WebshopColourPending_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_WebshopColourPending.Checked)
				         {
					Button_WebshopColourPending.Enabled = true;
					Button_WebshopColourPendingDefault.Enabled = true;
					         }
				else
				         {
					Button_WebshopColourPending.Enabled = false;
					Button_WebshopColourPendingDefault.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_WebshopColourProcessing_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_WebshopColourProcessing.Checked)
				         {
					Button_WebshopColourProcessing.Enabled = true;
					Button_WebshopColourProcessingDefault.Enabled = true;
					         }
				else
				         {
					Button_WebshopColourProcessing.Enabled = false;
					Button_WebshopColourProcessingDefault.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void CheckBox_WebshopColourDelivered_CheckedChanged(object sender, System.EventArgs e)
			{
				if (CheckBox_WebshopColourDelivered.Checked)
				         {
					Button_WebshopColourDelivered.Enabled = true;
					Button_WebshopColourDeliveredDefault.Enabled = true;
					         }
				else
				         {
					Button_WebshopColourDelivered.Enabled = false;
					Button_WebshopColourDeliveredDefault.Enabled = false;
					         }
				
				changed = true;
				
			}

			private void paint_label(System.Drawing.Graphics g, int pos, int x_count, int y_count, int highlight)
			{
				System.Drawing.Color colour;
					int bleft; // left border
				
					int btop; // top border
				
					int bwidth; // border width
				
					var bheight = 0; // border height
				
				System.Drawing.Drawing2D.GraphicsPath path = null;
					int x;
					int y;

					int width;
					int height;
					int xpos;
					int ypos;
					int pass;

					System.Drawing.StringFormat format;
					System.Drawing.Font font = null;
				
					var height1 = 0;
				
					format = null;
				
					System.Drawing.Brush brush = null;
				
					path = null;
				
				
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				
				pass = 1;
				
				bwidth = PictureBox_Labels.Width - pass;
				
				bheight = PictureBox_Labels.Height - pass;
				
				bleft = bwidth - pass;
				
				btop = bheight - pass;
				
				
				xpos = (int) ((double) pos / (double) x_count);
				
				ypos = (int) (pos - (int) ((double) pos / (double) x_count) * x_count);
				
				y = 1 + btop * xpos / y_count;
				
				x = 1 + bleft * ypos / x_count;
				
				width = (int) ((double) bleft / (double) x_count);
				
				height = (int) ((double) btop / (double) y_count);

				if (highlight == 1) // highlight
				          {
					g.FillRectangle(new System.Drawing.SolidBrush(Colour.Green), x, y, bleft / x_count, btop / y_count + 1);
					          }
				else if (highlight == 2) // reposition
				          {
					g.FillRectangle(new System.Drawing.SolidBrush(Colour.Blue), x, y, bleft / x_count, btop / y_count + 1);
					          }
				else // not highlight
				          {
					colour = System.Drawing.Color.White;
					g.FillRectangle(new System.Drawing.SolidBrush(colour), x, y, bleft / x_count, btop / y_count + 1);
					          }
				
				
				font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular);
				format = new System.Drawing.StringFormat();
				format.Alignment = System.Drawing.StringAlignment.Center;
				
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				System.Drawing.SizeF size = g.MeasureString("" + (pos + 1), font);
				height1 = (int) size.Height;
				
				g.DrawString("" + (1 + pos), font, brush, (float) (x + width / 2), (float) (y + (height - height1) / 2), format);
				
				if (highlight == 2) // reposition
				          {
					path = new System.Drawing.Drawing2D.GraphicsPath();
					
					if (CheckBox_LabelReversePrinting.Checked)
					         {
						path.AddLine(x + 5, y + height / 2, x + 9, y + height / 2 + 4);
						path.AddLine(x + 9, y + height / 2 + 3, x + 9, y + height / 2 - 4);
						path.AddLine(x + 9, y + height / 2 - 3, x + 5, y + height / 2);
						         }
					else
					         {
						path.AddLine(x + width - 5, y + height / 2, x + width - 9, y + height / 2 + 4);
						path.AddLine(x + width - 9, y + height / 2 + 4, x + width - 9, y + height / 2 - 4);
						path.AddLine(x + width - 9, y + height / 2 - 4, x + width - 5, y + height / 2);
						         }

					colour = System.Drawing.Color.DimGray;
					
					g.FillPath(new System.Drawing.SolidBrush(colour), path);
					          }
				
			}

			private void paint_lines(System.Drawing.Graphics g, int x_count, int y_count)
			{
				int count1;
				int count0;
				int border1;
				int border0;
				int bwidth;
				int bheight;
				int bleft;
				int btop;
				int y;
				int x;
				System.Drawing.Pen pen = null;
				border0 = 1;
				bwidth = PictureBox_Labels.Width - border0;
				border1 = 1;
				bheight = PictureBox_Labels.Height - border1;
				bleft = bwidth - border0;
				btop = bheight - border1;
				
				pen = new System.Drawing.Pen(System.Drawing.Color.DimGray);
				
				for (count0 = 0; count0 <= y_count; count0++)
				         {
					y = border1 + btop * count0 / y_count;
					g.DrawLine(pen, 1, y, bleft + 1, y);
					         }
				
				for (count1 = 0; count1 <= x_count; count1++)
				         {
					x = border0 + bleft * count1 / x_count;
					g.DrawLine(pen, x, 1, x, btop + 1);
					         }
				
			}

			private void PictureBox_Labels_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
				int x_count;
				int count;
				int y_count;
				System.Drawing.Graphics g = null;
				int border1;
				int bheight;
				System.Drawing.StringFormat format;
				int selected;
				int bwidth;
				int bleft;
				int btop;
				System.Drawing.Font font;
				System.Drawing.Brush brush = null;
				
				font = null;
			
				format = null;
			
				g = e.Graphics;
				
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				
				border1 = 1;
				bheight = PictureBox_Labels.Height - border1;
				
				border1 = 1;
				bwidth = PictureBox_Labels.Width - border1;
				
				bleft = bwidth - border1;
				
				btop = bheight - border1;
				

				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular);
				
				format = new System.Drawing.StringFormat();
				format.Alignment = System.Drawing.StringAlignment.Center;
				
				x_count = 3;
				y_count = 10;
				
				if (RadioButton_30Labels.Checked)
				         {
					x_count = 3;
					y_count = 10;
					         }
				else if (RadioButton_24Labels.Checked)
				         {
					x_count = 3;
					y_count = 8;
					         }
				else if (RadioButton_16Labels.Checked)
				         {
					x_count = 2;
					y_count = 8;
					         }
				else if (RadioButton_1Label.Checked)
				         {
					x_count = 1;
					y_count = 1;
					         }
				
				
				selected = (int) Misc.Strings.ToInt(TextBox_LabelPos.Text) - 1;
				
				for (count = 0; count < x_count * y_count; count++)
				         {
					if (count == selected)
					          {
						paint_label(g, count, x_count, y_count, 2);
						          }
					else
					          {
						paint_label(g, count, x_count, y_count, 0);
						          }
					
					         } 
				
				paint_lines(g, x_count, y_count);
				
			}

			private void LabelCheck_Changed(object sender, System.EventArgs e)
			{
				PictureBox_Labels.Refresh();

				GroupBox_Label.Width = 280;

				if (RadioButton_30Labels.Checked)
				         {
					GroupBox_Label.Height = (int) (((float) GroupBox_Label.Width) * 297 * 3 / 2100);
					         }
				else if (RadioButton_24Labels.Checked)
				         {
					GroupBox_Label.Height = (int) (((float) GroupBox_Label.Width) * 297 * 3 / 1680);
					         }
				else if (RadioButton_16Labels.Checked)
				         {
					GroupBox_Label.Height = (int) (((float) GroupBox_Label.Width) * 297 * 2 / 1680);
					         }
				else if (RadioButton_1Label.Checked)
				         {
					GroupBox_Label.Width = 180;
					GroupBox_Label.Height = (int) (((float) GroupBox_Label.Width) * 297 / 210);
					         }
				
				PictureBox_Label.Refresh();
				
			}

			private void CheckBox_LabelReversePrinting_CheckedChanged(object sender, System.EventArgs e)
			{
				PictureBox_Labels.Refresh();
				
				changed = true;
				
			}

			private void LabelMarginChanged(object sender, System.EventArgs e)
			{
				changed = true;
				
			}

			private void PictureBox_Labels_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				int x_count;
				int count;
					int x;

					int height; // height
					int y;
					int pos;
					int xpos;
					int ypos;
					System.Drawing.Graphics g = null;
					int border1;
					System.Drawing.Graphics p = null;
					int selected;
					int bheight;
					int bwidth;
					int bleft;
					int btop;
				int y_count;
				border1 = 1;
				bwidth = PictureBox_Labels.Width - border1;
				border1 = 1;
				bheight = PictureBox_Labels.Height - border1;
				bleft = bwidth - border1;
				btop = bheight - border1 + 6;
				
				x_count = 3;
				y_count = 10;
				
				if (RadioButton_30Labels.Checked)
				         {
					x_count = 3;
					y_count = 10;
					         }
				else if (RadioButton_24Labels.Checked)
				         {
					x_count = 3;
					y_count = 8;
					         }
				else if (RadioButton_16Labels.Checked)
				         {
					x_count = 2;
					y_count = 8;
					         }
				else if (RadioButton_1Label.Checked)
				         {
					x_count = 1;
					y_count = 1;
					         }
				
				
				pos = -1;
				height = btop / y_count;
				for (xpos = 0; xpos < x_count && (pos < 0); xpos++)
				         {
					x = 1 + bleft * xpos / x_count;
					if (e.X >= x && e.X <= x + bleft / x_count)
					         {
						y = border1;
						for (ypos = 0; ypos < y_count && (pos < 0); ypos++)
						         {
							if (e.Y >= y && e.Y <= y + btop / y_count)
							         {
								pos = ypos * x_count + xpos;
								         }
							else
							         {
								y = y + btop / y_count;
								         }
							
							         } 
						
						         }
					
				} 
				
				
				
				// ** Unhighlight previously hovered region and replace lines **
				
				if (pos != last_hovered_label & last_hovered_label >= 0)
				         {
					p = PictureBox_Labels.CreateGraphics();
					
					selected = (int) Misc.Strings.ToInt(TextBox_LabelPos.Text) - 1;
					
					if (last_hovered_label == selected)
					          {
						paint_label(p, last_hovered_label, x_count, y_count, 2);
						          }
					else
					          {
						paint_label(p, last_hovered_label, x_count, y_count, 0);
						          }
					
					paint_lines(p, x_count, y_count);
					
					last_hovered_label = -1;
					PictureBox_Labels.Cursor = System.Windows.Forms.Cursors.Default;
					         }
				
				
				// ** Highlight hovered region and replace lines **
				if (pos >= 0 && pos != last_hovered_label)
				         {
					g = PictureBox_Labels.CreateGraphics();
					
					selected = (int) Misc.Strings.ToInt(TextBox_LabelPos.Text) - 1;
					
					if (pos == selected)
					          {
						paint_label(g, pos, x_count, y_count, 2);
						          }
					else
					          {
						paint_label(g, pos, x_count, y_count, 1);
						          }
					
					paint_lines(g, x_count, y_count);
					
					last_hovered_label = pos;
					PictureBox_Labels.Cursor = System.Windows.Forms.Cursors.Hand;
					         }
				
			}

			private void PictureBox_Labels_MouseLeave(object sender, System.EventArgs e)
			{
				int x_count;
				System.Drawing.Graphics g = null;
				int selected;
				x_count = 3;
			
				selected = (int) Misc.Strings.ToInt(TextBox_LabelPos.Text) - 1;
				
				if (last_hovered_label >= 0 && last_hovered_label != selected)
				         {
					x_count = 3;
					int y_count = 10;
					if (RadioButton_30Labels.Checked)
					         {
						x_count = 3;
						y_count = 10;
						         }
					else if (RadioButton_24Labels.Checked)
					         {
						x_count = 3;
						y_count = 8;
						         }
					else if (RadioButton_16Labels.Checked)
					         {
						x_count = 2;
						y_count = 8;
						         }
					else if (RadioButton_1Label.Checked)
					         {
						x_count = 1;
						y_count = 1;
						         }

					g = PictureBox_Labels.CreateGraphics();
					paint_label(g, last_hovered_label, x_count, y_count, 0);
					paint_lines(g, x_count, y_count);
					
					last_hovered_label = -1;
					PictureBox_Labels.Cursor = System.Windows.Forms.Cursors.Default;
					         }
				
			}

			private void PictureBox_Labels_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				int x_count;
				int count;
				int x;
					int height; // height
					int y;
					int pos;
					int xpos;
					int ypos;
					int border1;
					int bheight;
					int bwidth;
					int bleft;
					int btop;
				int y_count;
				border1 = 1;
				bwidth = PictureBox_Labels.Width - border1;
				border1 = 1;
				bheight = PictureBox_Labels.Height - border1;
				bleft = bwidth - border1;
				btop = bheight - border1;
				
				x_count = 3;
				y_count = 10;
				
				if (RadioButton_30Labels.Checked)
				         {
					x_count = 3;
					y_count = 10;
					         }
				else if (RadioButton_24Labels.Checked)
				         {
					x_count = 3;
					y_count = 8;
					         }
				else if (RadioButton_16Labels.Checked)
				         {
					x_count = 2;
					y_count = 8;
					         }
				else if (RadioButton_1Label.Checked)
				         {
					x_count = 1;
					y_count = 1;
					         }
				
				
				pos = -1;
				height = btop / y_count;
				for (xpos = 0; xpos < x_count && (pos < 0); xpos++)
				         {
					x = 1 + bleft * xpos / x_count;
					if (e.X >= x && e.X <= x + bleft / x_count)
					         {
						y = border1;
						for (ypos = 0; ypos < y_count && (pos < 0); ypos++)
						         {
							if (e.Y >= y && e.Y <= y + btop / y_count)
							         {
								pos = ypos * x_count + xpos;
								         }
							else
							         {
								y = y + btop / y_count;
								         }
							
							         } 
						
						         }
					
				} 
				
				
				if (pos >= 0)
				         {
					TextBox_LabelPos.Text = "" + (pos + 1);
					         }
				
				PictureBox_Labels.Refresh();
				
			}

			private void TextBox_LabelPos_TextChanged(object sender, System.EventArgs e)
			{
				PictureBox_Labels.Refresh();
				
				changed = true;
				
			}

			private void PictureBox_Label_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
				string s;
					System.Drawing.Font f;
					System.Drawing.StringFormat sf;
					System.Drawing.FontFamily ff;
					System.Drawing.Rectangle r;
					System.Drawing.FontStyle fs;
					System.Drawing.RectangleF ra;
					System.Drawing.RectangleF rc;
					System.Drawing.Point p;
					System.Drawing.Graphics g = null;
					System.Drawing.FontFamily fa = null;
					System.Drawing.StringFormat sa = null;
					System.Drawing.Font fb = null;
					string sb = null;
				
				g = e.Graphics;
				
				fa = null;
				sa = null;
				fb = null;
				sb = null;
				
				ff = new System.Drawing.FontFamily(options.labels.font_name);
				       fs = (System.Drawing.FontStyle) options.labels.font_style;
				
				r = new System.Drawing.Rectangle();
				p = new System.Drawing.Point(0, 0);
				r.Location = p;
				r.Width = PictureBox_Label.Width;
				r.Height = PictureBox_Label.Height;
				
				sf = new System.Drawing.StringFormat();
				sf.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
				
				f = new System.Drawing.Font(ff, options.labels.font_size, fs | System.Drawing.FontStyle.Bold);
				
				rc = (System.Drawing.RectangleF) r;
				e.Graphics.DrawString("First Name - Last Name", f, System.Drawing.Brushes.Black, rc, sf);
				
				f = new System.Drawing.Font(ff, options.labels.font_size, fs);
				
				s = "\nAddress - Line 1" + "\nAddress - Line 2" + "\nAddress - Line 3";
				
				if (ComboBox_LabelLines.SelectedIndex == 1)
				         {
					s = s + "\nAddress - Line 4";
					         }
				
				ra = (System.Drawing.RectangleF) r;
				e.Graphics.DrawString(s, f, System.Drawing.Brushes.Black, ra, sf);
				
				Label_LabelFont.Text = "" + options.labels.font_name + ", " + options.labels.font_size + ", ";
				
				if (options.labels.font_style == 1)
				         {
					Label_LabelFont.Text = Label_LabelFont.Text + "Bold";
					         }
				else if (options.labels.font_style == 2)
				         {
					Label_LabelFont.Text = Label_LabelFont.Text + "Italic";
					         }
				else if (options.labels.font_style == 8)
				         {
					Label_LabelFont.Text = Label_LabelFont.Text + "Regular";
					         }
				else if (options.labels.font_style == 3)
				         {
					Label_LabelFont.Text = Label_LabelFont.Text + "Bold Italic";
					         }
				else
				         {
					Label_LabelFont.Text = Label_LabelFont.Text + "Regular";
					         }
				
			}

			private void Button_LabelFont_Click(object sender, System.EventArgs e)
			{
				System.Windows.Forms.FontDialog f = null;
				System.Drawing.FontFamily fa = null;

				f = null;
				fa = null;
				 fa = new System.Drawing.FontFamily(options.labels.font_name);
				System.Drawing.FontStyle bs = (System.Drawing.FontStyle) options.labels.font_style;

				f = new System.Windows.Forms.FontDialog();
				
				f.Font = new System.Drawing.Font(fa, options.labels.font_size, bs);
				f.MaxSize = 25;
				f.FontMustExist = true;
				
				if (f.ShowDialog() == DialogResult.OK)
				         {
					options.labels.font_name = f.Font.FontFamily.Name;
					options.labels.font_style = (int) f.Font.Style;
					options.labels.font_size = f.Font.Size;
					PictureBox_Label.Refresh();
					         }
				
				changed = true;
				
			}

			private void ComboBox_LabelLines_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				PictureBox_Label.Refresh();
				
				changed = true;
				
			}

			private void Button_MYOBTestConnection_Click(object sender, System.EventArgs e)
			{
				string cs = null;
					System.Data.Odbc.OdbcConnection conn = null;
					System.Exception e_;
					System.Data.Odbc.OdbcException odbc;

					e_ = null;
				
				// initialize a connection with connection string

				cs = "Driver=";
				
				odbc = null;
				
				if (CheckBox_MYOBPre2007.Checked)
				         {
					cs = cs + "{MYOB_ODBC}; ";
					         }
				else
				         {
					cs = cs + "{MYOB_ODBC_NZ7}; ";
					         }
				
				cs = cs + "Database=" + TextBox_MYOBFile.Text + ";" + "TYPE=MYOB;UID=" + TextBox_MYOBUsername.Text + ";" + "PWD=" + TextBox_MYOBPassword.Text + ";" + "KEY=" + "" + ";ACCESS_TYPE=READ;" + "SQL_LOGIN_TIMEOUT=30;SUPRESS_WARNINGS=TRUE;";
				
				try
				         {
					conn = new System.Data.Odbc.OdbcConnection(cs);
					conn.Open();
				
					Module1.Sleep(50);
					conn.Close();
					
					System.Windows.Forms.MessageBox.Show("Connection Successful");
					         }
				catch (System.Data.Odbc.OdbcException ex)
				         {
					odbc = ex;
					System.Windows.Forms.MessageBox.Show("Connection Failed (Odbc).\n" + odbc.Message);
					         }
				catch (System.Exception ex)
				         {
					e_ = ex;
					System.Windows.Forms.MessageBox.Show("Connection Failed.\n" + e_.Message);
				         }
				
			}

			private void Button_SelectMYOBFile_Click(object sender, System.EventArgs e)
			{
				System.Windows.Forms.OpenFileDialog f = null;

				f = new System.Windows.Forms.OpenFileDialog();
				
				f.FileName = "*.myo";
				f.Filter = "MYOB Data Files (*.myo)|*.myo|All Files (*.*)|*.*";
				f.Title = "Select MYOB Data File";
				
				if (f.ShowDialog() == DialogResult.OK)
				         {
					TextBox_MYOBFile.Text = f.FileName;
					         } 
				
			}

			private void TextBox_MYOBInvoiceFormat_TextChanged(object sender, System.EventArgs e)
			{
				System.DateTime now = System.DateTime.Now;

				Label_MYOBInvoiceFormatExample.Text = "Example: " + Module1.FormatInvoiceNumber(TextBox_MYOBInvoiceFormat.Text, now, 75, 3);
				
				changed = true;

			}

			private void TextBox_MYOBCommentFormat_TextChanged(object sender, System.EventArgs e)
			{
				Label_MYOBCommentFormatExample.Text = "Example: " + Module1.FormatComment(TextBox_MYOBCommentFormat.Text, null, null, macro_strings, shipping_methods, sale_sources);
				
				changed = true;
				
			}

			private void TextBox_MYOBCardIDFormat_TextChanged(object sender, System.EventArgs e)
			{
				Label_MYOBCardIDFormatExample.Text = "Example: " + Module1.FormatCardId(TextBox_MYOBCardIDFormat.Text, 32);
				
				changed = true;
				
			}
	}
}
