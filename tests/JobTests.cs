/*
 * Drives each script through the example player. Every test resets the static engine, feeds a
 * typed session to Program.Main and compares everything printed with the expected lines. Scenes
 * place a camera six units up and press objects on the ground by screen pixel, while the GUI tests
 * press rectangles counted from the screen's bottom-left. The engine, input and console are static
 * and shared, so the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of ../shared/JOBS.md, each a session typed into the example player.
// The camera stands at 0 6 0: an object at x -2, 0, 2 on the ground is pressed at screen x 290, 512, 734 (y 384 for z 0).
public class JobTests
{
	/// <summary>
	/// Click x 734 gives a ray moving (734−512)·tan 30°/384 ≈ 0.334 sideways per unit down. At the
	/// cube's top face, 5.5 down, that reaches x ≈ 1.84, inside the cube around x 2 (1.5 to 2.5).
	/// </summary>
	const string Camera = "object 0 6 0 Camera\nadd Camera Camera\n";

	/// <summary>
	/// Clearing first keeps objects, the quit flag and queued input from leaking in from the
	/// previous test.
	/// </summary>
	static string Play(string session)
	{
		Engine.Clear();
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(session));
		Program.Main();
		return output.ToString();
	}

	static string Lines(params string[] lines) { return string.Concat(lines.Select(l => l + "\n")); }

	[Fact]
	public void ContinueLoadsLevelFourOnlyFromContinue()
	{
		// The first click hits Other and must print nothing; only the press on Continue loads the
		// level.
		Assert.Equal(Lines("LoadLevel 4"), Play(Camera + "add Continue Camera\nobject 0 0 0 Continue\nobject 2 0 0 Other\nclick 734 384\nclick 512 384\n"));
	}

	[Fact]
	public void BackNavigationLoadsLevelFour()
	{
		Assert.Equal(Lines("LoadLevel 4"), Play(Camera + "add BackNavigation Camera\nobject 0 0 0 Back\nclick 512 384\n"));
	}

	[Fact]
	public void IntroPlaysItsFourClips()
	{
		Assert.Equal(Lines("Play WaterIntro", "Blend OilRigIntro", "Blend SphereOff", "Blend TextOff2"),
			Play(Camera + "add Animation Camera\nadd Intro Camera\nobject 0 0 0 Logo\nclick 512 384\n"));
	}

	[Fact]
	public void SlidePanelsSlidesThePressedPanelAndTheOthersBack()
	{
		Assert.Equal(Lines("Play CustomersSlide", "Blend WelcomeSlideBack", "Blend IndustrySlideBack", "Blend VideosSlideBack", "Blend HelpSlideBack"),
			Play(Camera + "add Animation Camera\nadd SlidePanels Camera\nobject -2 0 0 WelcomeBtn\nobject 0 0 0 CustomersBtn\nclick 512 384\n"));
	}

	[Fact]
	public void NavBarMovesTheTargetToThePressedZ()
	{
		// With the camera at z 2, the centre press lands on HelpBtn. Only the target's z is
		// expected to change, from -3 to 2.
		Assert.Equal(Lines("MoveTarget active 5 1 2"),
			Play("object 0 6 2 Camera\nadd Camera Camera\nobject 5 1 -3 MoveTarget\nadd NavBar Camera\nset MoveTarget MoveTarget\nobject 0 0 2 HelpBtn\nclick 512 384\nshow MoveTarget\n"));
	}

	[Fact]
	public void CustomersBlurbsShowsOnlyThePressedCustomersBlurb()
	{
		string[] customers = { "Agility", "SOLMEDEX", "Syrinor", "Meldarex", "Ixlalin", "Rowan", "VELLEVIO", "Evnerex", "WELTATRO", "Ralmerex", "CALDEVIA", "BELLAVAN" };
		string blurbs = string.Concat(customers.Select(c => "object 0 -3 0 Customers/" + c + "_Blurb\n"));
		string show = string.Concat(customers.Select(c => "show Customers/" + c + "_Blurb\n"));
		string Shown(string customer) { return Lines(customers.Select(c => "Customers/" + c + "_Blurb " + (c == customer ? "active" : "inactive") + " 0 -3 0").ToArray()); }
		// The first frame, before any press, must hide every blurb. The presses at x -2 and x 2
		// then show only the first customer's blurb and then only the last one's.
		Assert.Equal(Shown(null) + Shown("Agility") + Shown("BELLAVAN"),
			Play(Camera + "add CustomersBlurbs Camera\n" + blurbs + "object -2 0 0 Agility\nobject 2 0 0 BELLAVAN\nframe\n" + show + "click 290 384\n" + show + "click 734 384\n" + show));
	}

	[Fact]
	public void PdfButtonBLoadsTheBlurbsPdf()
	{
		Assert.Equal(Lines("LoadLevel pdf_agility", "LoadLevel pdf_BGR"),
			Play(Camera + "add pdfButton_B Camera\nobject -2 0 0 Agility_Blurb\nobject 2 0 0 RWP_Blurb\nclick 290 384\nclick 734 384\n"));
	}

	[Fact]
	public void PdfButtonCarouselLoadsTheCubesPdf()
	{
		Assert.Equal(Lines("LoadLevel pdf_agility", "LoadLevel pdf_rowan"),
			Play(Camera + "add pdfButton_carousel Camera\nobject -2 0 0 Cube 1\nobject 2 0 0 Cube 13\nclick 290 384\nclick 734 384\n"));
	}

	[Fact]
	public void GraphicsButtonsLoadTheirLevels()
	{
		Assert.Equal(Lines("LoadLevel CustomerBase", "LoadLevel Solutions", "LoadLevel IFSfocus"),
			Play(Camera + "add graphicsButtons Camera\nobject -2 0 0 CustomerBase\nobject 0 0 0 WELTADOR map\nobject 2 0 0 Oil & Gas\nclick 290 384\nclick 512 384\nclick 734 384\n"));
	}

	[Fact]
	public void TestimonialButtonsOpenTheVideo()
	{
		Assert.Equal(Lines("OpenURL http://youtu.be/VIDEO_ID_1"), Play(Camera + "add TestimonialButtons Camera\nobject 0 0 0 VELLEVIOTest\nclick 512 384\n"));
	}

	[Fact]
	public void VideosHidesTheVideosAndOpensThePressedOne()
	{
		string videos = string.Concat(Enumerable.Range(1, 7).Select(i => "object 0 -3 0 Videos/Vid" + i + "\n"));
		Assert.Equal(Lines("Videos/Vid1 inactive 0 -3 0", "Videos/Vid7 inactive 0 -3 0", "OpenURL http://www.media-host.example/assets/videos/risk.mp4"),
			Play(Camera + "add Videos_B Camera\n" + videos + "object 2 0 0 Risk\nframe\nshow Videos/Vid1\nshow Videos/Vid7\nclick 734 384\n"));
	}

	// Each button's rectangle, in screen pixels from the bottom-left, holds the pressed point.
	[Theory]
	[InlineData("BackGUI", 50, 90, "CustomersReturn")]
	[InlineData("BackGUI_T", 50, 90, "TestimonialsReturn")]
	[InlineData("IndustryReturnGUI", 50, 90, "IndustryReturn")]
	[InlineData("Reset", 50, 90, "4")]
	[InlineData("exitPDF", 150, 100, "4")]
	public void OnScreenButtonLoadsItsLevel(string script, int x, int y, string level)
	{
		// Setting btnTexture to blank gives the field a fresh Texture, so the missing-texture
		// check passes.
		Assert.Equal(Lines("LoadLevel " + level), Play("object 0 0 0 UI\nadd " + script + " UI\nset btnTexture blank\nclick " + x + " " + y + "\n"));
	}

	[Fact]
	public void OnScreenButtonWantsATextureAndIgnoresPressesOutside()
	{
		Assert.Equal(Lines("Error Please assign a texture on the inspector"), Play("object 0 0 0 UI\nadd BackGUI UI\nclick 50 90\n"));
		// Pressed at y 200 from the bottom (568 from the top), the point is above the button's top
		// at 653.5. At x 200 it is right of the button's edge at 126.
		Assert.Equal("", Play("object 0 0 0 UI\nadd BackGUI UI\nset btnTexture blank\nclick 50 200\nclick 200 90\n"));
	}

	[Fact]
	public void ExitQuitsAndEndsThePlayer()
	{
		// Quit sets the flag that ends the input loop, so the show UI line prints nothing.
		Assert.Equal(Lines("Quit"), Play("object 0 0 0 UI\nadd Exit UI\nset btnTexture blank\nclick 975 90\nshow UI\n"));
	}

	[Fact]
	public void PinchZoomZoomsWithinItsLimitsAndDragsAgainstTheFinger()
	{
		string Fingers(string phase, int left, int right) { return "touch " + phase + " " + left + " 384 0 0\ntouch " + phase + " " + right + " 384 0 0\nframe\nshow Camera\n"; }
		// The finger gaps run 100, 150, 350 and 24 pixels. The one-finger drag of -100, 200 pixels
		// is expected to move the camera by 0.5, -1, against the finger.
		Assert.Equal(Lines("Camera active 0 6.5 0", "Camera active 0 6 0", "Camera active 0 5.7 0", "Camera active 0 7.2 0", "Camera active 0.5 7.2 -1"),
			Play("object 0 6.5 0 Camera\nadd Camera Camera\nadd PinchZoom Camera\n" + Fingers("Began", 462, 562) + Fingers("Moved", 437, 587)
				+ Fingers("Moved", 337, 687) + Fingers("Moved", 500, 524) + "touch Moved 512 384 -100 200\nframe\nshow Camera\n"));
	}

	// The top marker comes into view once the camera's z passes 0.54.
	[Fact]
	public void EdgeInViewStopsPinchZoomGoingThatWay()
	{
		const string down = "touch Moved 512 384 0 -100\nframe\n", up = "touch Moved 512 384 0 100\nframe\n";
		// Each down swipe moves z by 0.5. At z 1 the marker enters view, which is noticed after
		// Update, so the third down is refused and z stays at 1. One up brings z back to 0.5 and
		// the marker out of view, which lets the next down through.
		Assert.Equal(Lines("Camera active 0 6 1", "Camera active 0 6 0.5", "Camera active 0 6 1"),
			Play(Camera + "add PinchZoom Camera\nobject 0 0 4 TopEdge\nadd EdgeVisible TopEdge\nframe\n" + down + down + down + "show Camera\n" + up + "show Camera\n" + down + "show Camera\n"));
	}
}
