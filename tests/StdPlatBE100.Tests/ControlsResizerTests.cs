/*
 * Checks that StdBEControlsResizer, after recording a form's size, moves or stretches only the
 * controls added to it by name when the form grows 100 wide and 60 high, and leaves the others
 * alone.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class ControlsResizerTests
	{
		[Fact]
		public void ResizeAll_MoveEAlargaSoOsControlosRegistados()
		{
			using (Form objForm = new Form())
			{
				objForm.ClientSize = new Size(400, 300);
				Button objBotao = new Button { Name = "cmdOk", Bounds = new Rectangle(300, 250, 80, 30) };
				TextBox objGrelha = new TextBox { Name = "txtGrelha", Multiline = true, Bounds = new Rectangle(10, 10, 200, 100) };
				Label objLinha0 = new Label { Name = "lblLinha", Bounds = new Rectangle(10, 150, 50, 20) };
				Label objLinha1 = new Label { Name = "lblLinha", Bounds = new Rectangle(70, 150, 50, 20) };
				Label objFixo = new Label { Name = "lblFixo", Bounds = new Rectangle(10, 200, 50, 20) };
				objForm.Controls.AddRange(new Control[] { objBotao, objGrelha, objLinha0, objLinha1, objFixo });

				StdBEControlsResizer objResizer = new StdBEControlsResizer();
				objResizer.SaveFromSize(objForm);
				objResizer.AddControl("cmdOk", true, false, true, false);
				objResizer.AddControl("txtGrelha", false, true, false, true);
				// lblLinha(1) names the second of the two same-named labels, counted by position
				// among the parent's controls, so only that one moves.
				objResizer.AddControl("lblLinha(1)", true, false, false, false);
				objForm.ClientSize = new Size(500, 360);
				objResizer.ResizeAll();

				// The button moves by the growth, 300+100 and 250+60, while the grid keeps its
				// origin and grows to 200+100 by 100+60.
				Assert.Equal(new Rectangle(400, 310, 80, 30), objBotao.Bounds);
				Assert.Equal(new Rectangle(10, 10, 300, 160), objGrelha.Bounds);
				Assert.Equal(new Rectangle(170, 150, 50, 20), objLinha1.Bounds);
				Assert.Equal(new Rectangle(10, 150, 50, 20), objLinha0.Bounds);
				Assert.Equal(new Rectangle(10, 200, 50, 20), objFixo.Bounds);
			}
		}
	}
}
