/*
 * Builds a license-activation screen in code and saves the chosen license in app preferences
 * before making a new main page the root. A typed key is trimmed, upper-cased and matched by
 * ValidateLicense against one exact key and several prefixes, each giving an edition and a server
 * limit. The trial button skips validation and stores fixed trial values. InitializeComponent must
 * run first, because the handlers read the entry and button fields it assigns.
 */
#pragma warning disable XFOBJ0001
#pragma warning disable XFOBJ0002
#nullable disable
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Storage;

namespace MimeLia.Views
{
public class LicensePage : global::Microsoft.Maui.Controls.ContentPage
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	private global::Microsoft.Maui.Controls.Entry LicenseKeyEntry;
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	private global::Microsoft.Maui.Controls.Button ActivateButton;
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	private global::Microsoft.Maui.Controls.Button FreeTrialButton;

	public LicensePage()
	{
		InitializeComponent();
	}

	private async void OnActivateClicked(object sender, EventArgs e)
	{
		// Null text becomes an empty string, so blank or whitespace-only input fails the check
		// below. Upper-casing means a key typed in lower case still matches the upper-case
		// prefixes.
		string key = LicenseKeyEntry.Text?.Trim().ToUpper() ?? "";
		if (string.IsNullOrEmpty(key))
		{
			await DisplayAlert("Error", "Please enter a license key.", "OK");
			return;
		}

		// The button is disabled so a second tap cannot start another activation. It is re-enabled
		// only on failure, because success replaces the root page.
		ActivateButton.IsEnabled = false;
		ActivateButton.Text = "Validating...";

		LicenseResult result = ValidateLicense(key);
		if (result.IsValid)
		{
			Preferences.Set("LicenseKey", key);
			Preferences.Set("HasValidLicense", true);
			Preferences.Set("LicenseEdition", result.Edition);
			Preferences.Set("ServerLimit", result.ServerLimit);

			// A limit of 999999 or more is shown as Unlimited. Only the exact-match branch returns
			// 999999, so only that edition displays this way.
			string servers = result.ServerLimit >= 999999 ? "Unlimited" : result.ServerLimit.ToString();
			await DisplayAlert("Activated!", "Edition: " + result.Edition + "\nServers: " + servers, "OK");
			App.SetRootPage(new MainPage());
		}
		else
		{
			await DisplayAlert("Invalid", result.Message, "OK");
			ActivateButton.IsEnabled = true;
			ActivateButton.Text = "Activate License";
		}
	}

	private async void OnFreeTrial_Clicked(object sender, EventArgs e)
	{
		Preferences.Set("LicenseKey", "TRIAL");
		Preferences.Set("HasValidLicense", true);
		Preferences.Set("LicenseEdition", "Trial");
		Preferences.Set("ServerLimit", 5);

		await DisplayAlert("Trial Activated", "30-Day Trial\nServers: 5", "OK");
		App.SetRootPage(new MainPage());
	}

	/// <summary>
	/// Checks run top to bottom and the first match wins, so the exact key is tested before any
	/// prefix. An unmatched key yields IsValid false with a message and the default server limit of
	/// zero.
	/// </summary>
	private LicenseResult ValidateLicense(string key)
	{
		if (key == "QUARIFEN-ULTIMATE-KEY-PLACEHOLDER")
			return new LicenseResult { IsValid = true, Edition = "Ultimate", ServerLimit = 999999 };

		if (key.StartsWith("QUARIFEN-ENT-"))
			return new LicenseResult { IsValid = true, Edition = "Enterprise", ServerLimit = 200 };

		if (key.StartsWith("QUARIFEN-PRO-"))
			return new LicenseResult { IsValid = true, Edition = "Professional", ServerLimit = 50 };

		if (key.StartsWith("QUARIFEN-STR-"))
			return new LicenseResult { IsValid = true, Edition = "Starter", ServerLimit = 15 };

		if (key.StartsWith("QUARIFEN-COM-"))
			return new LicenseResult { IsValid = true, Edition = "Community", ServerLimit = 5 };

		return new LicenseResult { IsValid = false, Message = "Invalid license key." };
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(LicenseKeyEntry))]
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(ActivateButton))]
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(FreeTrialButton))]
	private void InitializeComponent()
	{
		var __maui_Label_t0 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t1 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t2 = new global::Microsoft.Maui.Controls.Label();
		var __maui_VerticalStackLayout_t0 = new global::Microsoft.Maui.Controls.VerticalStackLayout();
		var __maui_Frame_t0 = new global::Microsoft.Maui.Controls.Frame();
		var __maui_Label_t3 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Entry_t1 = new global::Microsoft.Maui.Controls.Entry();
		var __maui_Button_t1 = new global::Microsoft.Maui.Controls.Button();
		var __maui_VerticalStackLayout_t1 = new global::Microsoft.Maui.Controls.VerticalStackLayout();
		var __maui_Frame_t1 = new global::Microsoft.Maui.Controls.Frame();
		var __maui_BoxView_t0 = new global::Microsoft.Maui.Controls.BoxView();
		var __maui_Label_t4 = new global::Microsoft.Maui.Controls.Label();
		var __maui_BoxView_t1 = new global::Microsoft.Maui.Controls.BoxView();
		var __maui_StackLayout_t0 = new global::Microsoft.Maui.Controls.StackLayout();
		var __maui_Button_t2 = new global::Microsoft.Maui.Controls.Button();
		var __maui_Label_t5 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t6 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t7 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t8 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t9 = new global::Microsoft.Maui.Controls.Label();
		var __maui_Label_t10 = new global::Microsoft.Maui.Controls.Label();
		var __maui_VerticalStackLayout_t2 = new global::Microsoft.Maui.Controls.VerticalStackLayout();
		var __maui_Frame_t2 = new global::Microsoft.Maui.Controls.Frame();
		var __maui_Label_t11 = new global::Microsoft.Maui.Controls.Label();
		var __maui_VerticalStackLayout_t3 = new global::Microsoft.Maui.Controls.VerticalStackLayout();
		var __maui_ScrollView_t0 = new global::Microsoft.Maui.Controls.ScrollView();
		LicensePage __that = this;
		var __maui_tns_0 = global::Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(__that) ?? new global::Microsoft.Maui.Controls.Internals.NameScope();
		global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(__that, __maui_tns_0);
		__maui_ScrollView_t0.transientNamescope = __maui_tns_0;
		__maui_VerticalStackLayout_t3.transientNamescope = __maui_tns_0;
		__maui_Frame_t0.transientNamescope = __maui_tns_0;
		__maui_VerticalStackLayout_t0.transientNamescope = __maui_tns_0;
		__maui_Label_t0.transientNamescope = __maui_tns_0;
		__maui_Label_t1.transientNamescope = __maui_tns_0;
		__maui_Label_t2.transientNamescope = __maui_tns_0;
		__maui_Frame_t1.transientNamescope = __maui_tns_0;
		__maui_VerticalStackLayout_t1.transientNamescope = __maui_tns_0;
		__maui_Label_t3.transientNamescope = __maui_tns_0;
		__maui_Entry_t1.transientNamescope = __maui_tns_0;
		__maui_tns_0.RegisterName("LicenseKeyEntry", __maui_Entry_t1);
		if (__maui_Entry_t1.StyleId is null) __maui_Entry_t1.StyleId = "LicenseKeyEntry";
		__maui_Button_t1.transientNamescope = __maui_tns_0;
		__maui_tns_0.RegisterName("ActivateButton", __maui_Button_t1);
		if (__maui_Button_t1.StyleId is null) __maui_Button_t1.StyleId = "ActivateButton";
		__maui_StackLayout_t0.transientNamescope = __maui_tns_0;
		__maui_BoxView_t0.transientNamescope = __maui_tns_0;
		__maui_Label_t4.transientNamescope = __maui_tns_0;
		__maui_BoxView_t1.transientNamescope = __maui_tns_0;
		__maui_Button_t2.transientNamescope = __maui_tns_0;
		__maui_tns_0.RegisterName("FreeTrialButton", __maui_Button_t2);
		if (__maui_Button_t2.StyleId is null) __maui_Button_t2.StyleId = "FreeTrialButton";
		__maui_Frame_t2.transientNamescope = __maui_tns_0;
		__maui_VerticalStackLayout_t2.transientNamescope = __maui_tns_0;
		__maui_Label_t5.transientNamescope = __maui_tns_0;
		__maui_Label_t6.transientNamescope = __maui_tns_0;
		__maui_Label_t7.transientNamescope = __maui_tns_0;
		__maui_Label_t8.transientNamescope = __maui_tns_0;
		__maui_Label_t9.transientNamescope = __maui_tns_0;
		__maui_Label_t10.transientNamescope = __maui_tns_0;
		__maui_Label_t11.transientNamescope = __maui_tns_0;
		this.LicenseKeyEntry = __maui_Entry_t1;
		this.ActivateButton = __maui_Button_t1;
		this.FreeTrialButton = __maui_Button_t2;
			__that.SetValue(global::Microsoft.Maui.Controls.Page.TitleProperty, "License Activation");
			__that.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(26f/255f, 26f/255f, 46f/255f, 255f/255f));
			__maui_VerticalStackLayout_t3.SetValue(global::Microsoft.Maui.Controls.Layout.PaddingProperty, new global::Microsoft.Maui.Thickness(30.0));
			__maui_VerticalStackLayout_t3.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 20.0);
			__maui_Frame_t0.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(22f/255f, 33f/255f, 62f/255f, 255f/255f));
			__maui_Frame_t0.SetValue(global::Microsoft.Maui.Controls.Frame.CornerRadiusProperty, 15f);
			__maui_Frame_t0.SetValue(global::Microsoft.Maui.Controls.TemplatedView.PaddingProperty, new global::Microsoft.Maui.Thickness(20.0));
			__maui_Frame_t0.SetValue(global::Microsoft.Maui.Controls.Frame.HasShadowProperty, true);
			__maui_VerticalStackLayout_t0.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 10.0);
			__maui_Label_t0.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "🔐");
			__maui_Label_t0.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 48.0);
			__maui_Label_t0.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_VerticalStackLayout_t0.Children.Add(__maui_Label_t0);
			__maui_Label_t1.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "FennoLia Suite™");
			__maui_Label_t1.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 28.0);
			__maui_Label_t1.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
			__maui_Label_t1.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(233f/255f, 69f/255f, 96f/255f, 255f/255f));
			__maui_Label_t1.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_VerticalStackLayout_t0.Children.Add(__maui_Label_t1);
			__maui_Label_t2.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "License Activation");
			__maui_Label_t2.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 16.0);
			__maui_Label_t2.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t2.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_VerticalStackLayout_t0.Children.Add(__maui_Label_t2);
			__maui_Frame_t0.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, __maui_VerticalStackLayout_t0);
			__maui_VerticalStackLayout_t3.Children.Add(__maui_Frame_t0);
			__maui_Frame_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(22f/255f, 33f/255f, 62f/255f, 255f/255f));
			__maui_Frame_t1.SetValue(global::Microsoft.Maui.Controls.Frame.CornerRadiusProperty, 10f);
			__maui_Frame_t1.SetValue(global::Microsoft.Maui.Controls.TemplatedView.PaddingProperty, new global::Microsoft.Maui.Thickness(15.0));
			__maui_VerticalStackLayout_t1.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 15.0);
			__maui_Label_t3.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "Enter License Key:");
			__maui_Label_t3.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
			__maui_Label_t3.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 14.0);
			__maui_VerticalStackLayout_t1.Children.Add(__maui_Label_t3);
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.PlaceholderProperty, "QUARIFEN-XXXX-XXXX-XXXX-XXXX");
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.PlaceholderColorProperty, new global::Microsoft.Maui.Graphics.Color(102f/255f, 102f/255f, 102f/255f, 255f/255f));
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(15f/255f, 15f/255f, 26f/255f, 255f/255f));
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.FontSizeProperty, 16.0);
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.FontFamilyProperty, "Consolas");
			__maui_Entry_t1.SetValue(global::Microsoft.Maui.Controls.Entry.CharacterSpacingProperty, 1.0);
			__maui_VerticalStackLayout_t1.Children.Add(__maui_Entry_t1);
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "Activate License");
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(233f/255f, 69f/255f, 96f/255f, 255f/255f));
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.Button.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.Button.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.Button.CornerRadiusProperty, 8);
			__maui_Button_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 50.0);
			__maui_Button_t1.Clicked += __that.OnActivateClicked;
			__maui_VerticalStackLayout_t1.Children.Add(__maui_Button_t1);
			__maui_Frame_t1.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, __maui_VerticalStackLayout_t1);
			__maui_VerticalStackLayout_t3.Children.Add(__maui_Frame_t1);
			__maui_StackLayout_t0.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
			__maui_StackLayout_t0.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_BoxView_t0.SetValue(global::Microsoft.Maui.Controls.BoxView.ColorProperty, new global::Microsoft.Maui.Graphics.Color(51f/255f, 51f/255f, 51f/255f, 255f/255f));
			__maui_BoxView_t0.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 1.0);
			__maui_BoxView_t0.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 80.0);
			__maui_BoxView_t0.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_StackLayout_t0.Children.Add(__maui_BoxView_t0);
			__maui_Label_t4.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "  OR  ");
			__maui_Label_t4.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(102f/255f, 102f/255f, 102f/255f, 255f/255f));
			__maui_Label_t4.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_StackLayout_t0.Children.Add(__maui_Label_t4);
			__maui_BoxView_t1.SetValue(global::Microsoft.Maui.Controls.BoxView.ColorProperty, new global::Microsoft.Maui.Graphics.Color(51f/255f, 51f/255f, 51f/255f, 255f/255f));
			__maui_BoxView_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 1.0);
			__maui_BoxView_t1.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 80.0);
			__maui_BoxView_t1.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_StackLayout_t0.Children.Add(__maui_BoxView_t1);
			__maui_VerticalStackLayout_t3.Children.Add(__maui_StackLayout_t0);
			__maui_Button_t2.SetValue(global::Microsoft.Maui.Controls.Button.TextProperty, "🆓 Start 30-Day Free Trial");
			__maui_Button_t2.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(15f/255f, 52f/255f, 96f/255f, 255f/255f));
			__maui_Button_t2.SetValue(global::Microsoft.Maui.Controls.Button.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.White);
			__maui_Button_t2.SetValue(global::Microsoft.Maui.Controls.Button.CornerRadiusProperty, 8);
			__maui_Button_t2.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 50.0);
			__maui_Button_t2.Clicked += __that.OnFreeTrial_Clicked;
			__maui_VerticalStackLayout_t3.Children.Add(__maui_Button_t2);
			__maui_Frame_t2.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, new global::Microsoft.Maui.Graphics.Color(22f/255f, 33f/255f, 62f/255f, 255f/255f));
			__maui_Frame_t2.SetValue(global::Microsoft.Maui.Controls.Frame.CornerRadiusProperty, 10f);
			__maui_Frame_t2.SetValue(global::Microsoft.Maui.Controls.TemplatedView.PaddingProperty, new global::Microsoft.Maui.Thickness(15.0));
			__maui_VerticalStackLayout_t2.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 8.0);
			__maui_Label_t5.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "License Editions:");
			__maui_Label_t5.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(233f/255f, 69f/255f, 96f/255f, 255f/255f));
			__maui_Label_t5.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t5);
			__maui_Label_t6.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "🆓 Community - FREE (5 servers)");
			__maui_Label_t6.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t6.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 12.0);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t6);
			__maui_Label_t7.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "💼 Starter - $25/server/mo (15 servers)");
			__maui_Label_t7.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t7.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 12.0);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t7);
			__maui_Label_t8.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "🏢 Professional - $40/server/mo (50 servers)");
			__maui_Label_t8.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t8.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 12.0);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t8);
			__maui_Label_t9.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "🏛️ Enterprise - $55/server/mo (200 servers)");
			__maui_Label_t9.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t9.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 12.0);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t9);
			__maui_Label_t10.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "👑 Ultimate - $75/server/mo (Unlimited)");
			__maui_Label_t10.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(136f/255f, 136f/255f, 136f/255f, 255f/255f));
			__maui_Label_t10.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 12.0);
			__maui_VerticalStackLayout_t2.Children.Add(__maui_Label_t10);
			__maui_Frame_t2.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, __maui_VerticalStackLayout_t2);
			__maui_VerticalStackLayout_t3.Children.Add(__maui_Frame_t2);
			__maui_Label_t11.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "© 2026 Velralin Innovation Empire™");
			__maui_Label_t11.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Graphics.Color(68f/255f, 68f/255f, 68f/255f, 255f/255f));
			__maui_Label_t11.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 11.0);
			__maui_Label_t11.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
			__maui_VerticalStackLayout_t3.Children.Add(__maui_Label_t11);
			__maui_ScrollView_t0.Content = __maui_VerticalStackLayout_t3;
		__that.SetValue(global::Microsoft.Maui.Controls.ContentPage.ContentProperty, __maui_ScrollView_t0);
	}

	/// <summary>
	/// Edition and Message default to empty strings. A failed result therefore has an empty
	/// edition, and a valid one has an empty message.
	/// </summary>
	private class LicenseResult
	{
		public bool IsValid { get; set; }
		public int ServerLimit { get; set; }
		public string Edition { get; set; } = "";
		public string Message { get; set; } = "";
	}
}
}
