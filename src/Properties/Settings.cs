namespace EvmeVio.Editor.HTML2Editor.Properties
{
	/// <summary>
	/// User settings of the program, stored per user. "none" marks an empty path or session slot.
	/// Save() and Reset() come from ApplicationSettingsBase.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Every value is set before saving: Mono's settings provider writes a value still at its
		/// default as empty text, which the next start cannot read back.
		/// </summary>
		public override void Save()
		{
			foreach (global::System.Configuration.SettingsProperty property in this.Properties)
			{
				// Reading a value loads it if needed, and writing it back marks it as set. A
				// setting added later is covered with no change here.
				this[property.Name] = this[property.Name];
			}
			// Runs only after the loop, so base.Save writes the values just marked.
			base.Save();
		}

		/// <summary>
		/// Sets every setting back to its default and saves; Mono's own Reset keeps the stored
		/// values.
		/// </summary>
		public new void Reset()
		{
			// The "new" keyword hides the base Reset rather than overriding it. A call through an
			// ApplicationSettingsBase reference still runs the base method, so callers need a
			// Settings reference.
			foreach (global::System.Configuration.SettingsProperty property in this.Properties)
			{
				// Each default is the text of its DefaultSettingValueAttribute run through the
				// type's converter: "True" gives true, "100" gives 100, and "none" stays "none". A
				// new setting needs a default text its converter can read, or the reset throws.
				this[property.Name] = global::System.ComponentModel.TypeDescriptor.GetConverter(property.PropertyType)
					.ConvertFromInvariantString((string)property.DefaultValue);
			}
			// Calls the override above, so every default is written out as a set value.
			this.Save();
		}

		/// <summary>
		/// The property name is the stored key, so renaming a setting loses its stored value and
		/// starts it at the default.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string solutionPath
		{
			get
			{
				return ((string)(this["solutionPath"]));
			}
			set
			{
				this["solutionPath"] = value;
			}
		}

		/// <summary>
		/// Plain text; this class does not check it against any list of languages.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("de")]
		public string LanguageToken
		{
			get
			{
				return ((string)(this["LanguageToken"]));
			}
			set
			{
				this["LanguageToken"] = value;
			}
		}

		/// <summary>
		/// Bool defaults are the texts "True" and "False", read by the boolean converter.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool saveWindowPositions
		{
			get
			{
				return ((bool)(this["saveWindowPositions"]));
			}
			set
			{
				this["saveWindowPositions"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool restoreSession
		{
			get
			{
				return ((bool)(this["restoreSession"]));
			}
			set
			{
				this["restoreSession"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool showMenueItems
		{
			get
			{
				return ((bool)(this["showMenueItems"]));
			}
			set
			{
				this["showMenueItems"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool alltimeRefresh
		{
			get
			{
				return ((bool)(this["alltimeRefresh"]));
			}
			set
			{
				this["alltimeRefresh"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool ShowPropertyGridHelp
		{
			get
			{
				return ((bool)(this["ShowPropertyGridHelp"]));
			}
			set
			{
				this["ShowPropertyGridHelp"] = value;
			}
		}

		/// <summary>
		/// Kept as text, not as FormWindowState. The default "Normal" matches the name of
		/// FormWindowState.Normal.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public string MainFormWindowState
		{
			get
			{
				return ((string)(this["MainFormWindowState"]));
			}
			set
			{
				this["MainFormWindowState"] = value;
			}
		}

		/// <summary>
		/// With the defaults the main window covers x 100 to 900 and y 100 to 700.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("100")]
		public int MainFormPosX
		{
			get
			{
				return ((int)(this["MainFormPosX"]));
			}
			set
			{
				this["MainFormPosX"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("100")]
		public int MainFormPosY
		{
			get
			{
				return ((int)(this["MainFormPosY"]));
			}
			set
			{
				this["MainFormPosY"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("800")]
		public int MainFormWidth
		{
			get
			{
				return ((int)(this["MainFormWidth"]));
			}
			set
			{
				this["MainFormWidth"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("600")]
		public int MainFormHeight
		{
			get
			{
				return ((int)(this["MainFormHeight"]));
			}
			set
			{
				this["MainFormHeight"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public string PreviewFormWindowState
		{
			get
			{
				return ((string)(this["PreviewFormWindowState"]));
			}
			set
			{
				this["PreviewFormWindowState"] = value;
			}
		}

		/// <summary>
		/// The default preview window covers x 150 to 750 and y 150 to 650, 50 pixels right of and
		/// below the main window's corner.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("150")]
		public int PreviewFormPosX
		{
			get
			{
				return ((int)(this["PreviewFormPosX"]));
			}
			set
			{
				this["PreviewFormPosX"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("150")]
		public int PreviewFormPosY
		{
			get
			{
				return ((int)(this["PreviewFormPosY"]));
			}
			set
			{
				this["PreviewFormPosY"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("600")]
		public int PreviewFormWidth
		{
			get
			{
				return ((int)(this["PreviewFormWidth"]));
			}
			set
			{
				this["PreviewFormWidth"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("500")]
		public int PreviewFormHeight
		{
			get
			{
				return ((int)(this["PreviewFormHeight"]));
			}
			set
			{
				this["PreviewFormHeight"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public string CodeFormWindowState
		{
			get
			{
				return ((string)(this["CodeFormWindowState"]));
			}
			set
			{
				this["CodeFormWindowState"] = value;
			}
		}

		/// <summary>
		/// The default code window covers x 200 to 800 and y 200 to 700, another 50 pixels on, so
		/// the three default windows step down diagonally.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("200")]
		public int CodeFormPosX
		{
			get
			{
				return ((int)(this["CodeFormPosX"]));
			}
			set
			{
				this["CodeFormPosX"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("200")]
		public int CodeFormPosY
		{
			get
			{
				return ((int)(this["CodeFormPosY"]));
			}
			set
			{
				this["CodeFormPosY"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("600")]
		public int CodeFormWidth
		{
			get
			{
				return ((int)(this["CodeFormWidth"]));
			}
			set
			{
				this["CodeFormWidth"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("500")]
		public int CodeFormHeight
		{
			get
			{
				return ((int)(this["CodeFormHeight"]));
			}
			set
			{
				this["CodeFormHeight"] = value;
			}
		}

		/// <summary>
		/// These are ten fixed slots, file01 to file10, and a slot holding "none" is empty. Another
		/// slot needs another property, which Save and Reset then handle with no change.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file01
		{
			get
			{
				return ((string)(this["file01"]));
			}
			set
			{
				this["file01"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file02
		{
			get
			{
				return ((string)(this["file02"]));
			}
			set
			{
				this["file02"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file03
		{
			get
			{
				return ((string)(this["file03"]));
			}
			set
			{
				this["file03"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file04
		{
			get
			{
				return ((string)(this["file04"]));
			}
			set
			{
				this["file04"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file05
		{
			get
			{
				return ((string)(this["file05"]));
			}
			set
			{
				this["file05"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file06
		{
			get
			{
				return ((string)(this["file06"]));
			}
			set
			{
				this["file06"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file07
		{
			get
			{
				return ((string)(this["file07"]));
			}
			set
			{
				this["file07"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file08
		{
			get
			{
				return ((string)(this["file08"]));
			}
			set
			{
				this["file08"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file09
		{
			get
			{
				return ((string)(this["file09"]));
			}
			set
			{
				this["file09"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("none")]
		public string file10
		{
			get
			{
				return ((string)(this["file10"]));
			}
			set
			{
				this["file10"] = value;
			}
		}
	}
}
