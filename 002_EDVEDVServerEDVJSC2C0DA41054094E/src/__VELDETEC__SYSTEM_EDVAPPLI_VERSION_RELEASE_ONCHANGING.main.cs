/*
 * Carries out the same update check as the script text, one step at a time, through late-bound
 * JScript calls on server variables. It runs only when RELEASE is true and ONCHANGING is not
 * scripting. It fetches the version list over the FTP variables and compares the application
 * version with "edvars", downloading and, if INSTALL is set, installing a newer file. It then
 * compares the server version with "edv" and downloads the "EDVSetup" file. Messages go to
 * JSCVariable.edvInfo or edvError; RELEASE is reset afterwards and null is returned.
 */
using System;
using System.IO;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_ONCHANGING
	{
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();

			// Every variable lookup goes through edvServer with this call's client and script
			// data.
			Func<string, object> edvar = varName => EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			// Each call makes a fresh LateBinding on the target, converted to a JScript object
			// with this engine, so plain .NET values also get member lookup.
			Func<object, string, Microsoft.JScript.LateBinding> bind = (target, memberName) =>
			{
				Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				return binding;
			};
			Func<object, string, object> getMember = (target, memberName) => bind(target, memberName).GetNonMissingValue();
			// A bracketed call with one key argument, the script's versions["edv"] form, reading
			// one entry of the deserialized list.
			Func<object, string, object> getIndexed = (target, key) => Microsoft.JScript.LateBinding.CallValue(null, target, new object[] { key }, false, true, engine);
			Action<object, string, object> setMember = (target, memberName, value) => bind(target, memberName).SetValue(value);
			Func<object, string> toText = value => Microsoft.JScript.Convert.ToString(value, true);

			// Calls ToString("000") on the part, so 7 gives "007" and 15 gives "015"; a part of
			// 1000 or more gives four digits.
			Func<object, string> versionPart = part =>
			{
				return toText(bind(part, "ToString").Call(new object[] { "000" }, false, false, engine));
			};

			// Reads DISTANTPATH and DATA when called, so an error names the paths of the transfer
			// set up last.
			Func<string, string> withTransferPaths = prefix =>
				prefix
				+ toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"), "Value"))
				+ " dans "
				+ toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"), "Value"));

			if (Microsoft.JScript.Convert.ToBoolean(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE"), "Value"), true))
			{
				// Both guards together decide whether RELEASE is reset at the end; when either
				// fails, nothing is changed.
				if (!Microsoft.JScript.Convert.ToBoolean(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.ONCHANGING"), "Scripting"), true))
				{
					try
					{
						setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"), "Value", "Release/lastVersions.jso");
						// The temp name serves as a unique prefix for every download path of this
						// run.
						string tmpFile = Path.GetTempFileName();
						string file = tmpFile + ".lastVersions.jso";
						setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"), "Value", file);
						JSCVariable.edvInfo = "Recherche des versions disponibles dans " + file;
						setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD"), "Value", "RETR");
						object varRunDone = edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE");
						// RUN.DONE is cleared before RUN is set, so the wait below starts from
						// false for this transfer.
						setMember(varRunDone, "Value", false);
						setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN"), "Value", true);
						// The wait's result is not checked; success is judged afterwards by
						// whether the file exists and is not empty.
						EDV.EDVServer.edvServer.WaitUntil(toText(getMember(varRunDone, "Name")), 20000, edvClient, edvSender);

						if (File.Exists(file) && new FileInfo(file).Length > 0)
						{
							object versions = File.ReadAllText(file);
							versions = new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(toText(versions));
							File.Delete(file);

							string localVersion = versionPart(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MAJOR"), "Value"))
								+ "." + versionPart(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR"), "Value"))
								+ "." + versionPart(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD"), "Value"))
								+ "." + versionPart(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION"), "Value"));

							if (string.Compare(localVersion, toText(getIndexed(versions, "edvars"))) < 0)
							{
								object edvAppliFile = getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), "Value");
								string shortName = Path.GetFileName(toText(edvAppliFile));
								JSCVariable.edvInfo = "Téléchargement de la mise à jour de l'application " + shortName;
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"), "Value", "Release/" + shortName);
								object dataVariable = edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA");
								file = tmpFile + "." + shortName;
								setMember(dataVariable, "Value", file);
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD"), "Value", "RETR");
								setMember(varRunDone, "Value", false);
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN"), "Value", true);
								EDV.EDVServer.edvServer.WaitUntil(toText(getMember(varRunDone, "Name")), 60000, edvClient, edvSender);

								if (File.Exists(file))
								{
									if (new FileInfo(file).Length == 0)
									{
										JSCVariable.edvError = withTransferPaths("Le fichier téléchargé est vide. Réessayez ultérieurement. ");
									}
									else if (Microsoft.JScript.Convert.ToBoolean(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.INSTALL"), "Value"), true))
									{
										// The old .bak is deleted first because File.Move fails on
										// an existing destination. After the move, File.Copy
										// without overwrite finds no file at target.
										string target = toText(edvAppliFile);
										if (File.Exists(target))
										{
											if (File.Exists(target + ".bak"))
												File.Delete(target + ".bak");
											File.Move(target, target + ".bak");
										}
										File.Copy(file, target);
										JSCVariable.edvInfo = "La mise à jour est installée. Vous devez redémarrer le service.";
									}
									else
									{
										JSCVariable.edvInfo = "La mise à jour est disponible : " + toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"), "Value"));
									}
								}
								else
								{
									JSCVariable.edvError = withTransferPaths("Impossible de télécharger la mise à jour ");
								}
							}
							else
							{
								JSCVariable.edvInfo = "Votre version d'application est à jour.";
							}

							object edvVersion = getMember(edvar(".{SYS}.VERSION"), "Value");
							localVersion = versionPart(getMember(edvVersion, "Major"))
								+ "." + versionPart(getMember(edvVersion, "Minor"))
								+ "." + versionPart(getMember(edvVersion, "Build"))
								+ "." + versionPart(getMember(edvVersion, "Revision"));

							if (string.Compare(localVersion, toText(getIndexed(versions, "edv"))) < 0)
							{
								// The setup goes into SAVE.FILE's folder, under the name the list
								// gives for "EDVSetup", not into the temp area.
								file = Path.GetDirectoryName(toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), "Value"))) + "\\" + toText(getIndexed(versions, "EDVSetup"));
								string shortName = Path.GetFileName(file);
								JSCVariable.edvInfo = "Téléchargement de la mise à jour du serveur " + shortName + " (peut être très long)";
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"), "Value", "Release/" + shortName);
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"), "Value", file);
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD"), "Value", "RETR");
								setMember(varRunDone, "Value", false);
								setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN"), "Value", true);
								// 1200000 ms is 20 minutes, the same 20 * 60 * 1000 as the script.
								EDV.EDVServer.edvServer.WaitUntil(toText(getMember(varRunDone, "Name")), 1200000, edvClient, edvSender);

								if (File.Exists(file))
								{
									if (new FileInfo(file).Length == 0)
										JSCVariable.edvError = withTransferPaths("Le fichier téléchargé est vide. Réessayez ultérieurement. ");
									else
										JSCVariable.edvInfo = "La mise à jour à installer est disponible : " + toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"), "Value"));
								}
								else
								{
									JSCVariable.edvError = withTransferPaths("Impossible de télécharger la mise à jour ");
								}
							}
							else
							{
								JSCVariable.edvInfo = "Votre version de serveur est à jour.";
							}
						}
						else
						{
							JSCVariable.edvError = "Impossible d'accéder aux mises à jour disponibles.";
						}
					}
					catch (Exception ex)
					{
						// Turns the .NET exception into the JScript value the script's catch(err)
						// would receive.
						object err = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
						JSCVariable.edvError = toText(getMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.ONCHANGING"), "Name")) + " : " + toText(err);
					}
					// After the try/catch, so RELEASE is also reset after a caught failure.
					setMember(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE"), "Value", false);
				}
			}
			// Every path returns null.
			return null;
		}
	}
}
