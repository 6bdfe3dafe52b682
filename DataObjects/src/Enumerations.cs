using System;

namespace DataObjects
{
	/// <summary>
	/// Used for the background window.
	/// Color			= Full color
	/// ImageFile		= A .png or .jpg file
	/// Gradient16		= 1.6 build in gradient.
	/// GradientPro		= PNG or XML based gradient.
	/// HatchFader		= Surfacekit based hatch faded gradient.
	/// </summary>
	public enum BackgroundModes : int
	{
		/// <summary>
		/// The underlying int values follow the declaration order, from Color as 0 to HatchFader as
		/// 5, so reordering changes any stored number.
		/// </summary>
		Color,
		ImageFile,
		Gradient16,
		GradientProImage,
		GradientProCss,
		HatchFader
	}

	/// <summary>
	/// Type of new project. 
	/// New			= A clean project.
	/// Preset		= A project based on a build in preset.
	/// Project		= A project loaded from a *.shtp file.
	/// </summary>
	public enum NewProjectMode : int
	{
		/// <summary>
		/// New is 0, Preset is 1 and Project is 2 by declaration order.
		/// </summary>
		New,
		Preset,
		Project
	}
}
