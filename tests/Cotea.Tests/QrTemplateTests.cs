/*
 * Checks that LoadLocal keeps the default values when the template file is missing or empty, and
 * otherwise splits the file into version, HTTP method, URL, main template and game template.
 */
using System.IO;
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using Xunit;

namespace Cotea.Tests
{
	public class QrTemplateTests
	{
		[Fact]
		public void TheQrTemplateIsReadFromItsFileAndKeepsItsDefaultsWithoutOne()
		{
			CoteaApp.Start("fr");
			var template = new TemplateQr();
			File.Delete(template.TemplatePath);
			template.LoadLocal();
			Assert.Equal(("0", "", "", ""), (template.VersionTemplate, template.MethodUrl, template.MainTemplate, template.GameTemplate));
			// An empty file is no template either.
			"".ToFile(template.TemplatePath);
			template.LoadLocal();
			Assert.Equal("0", template.VersionTemplate);

			"3@POST@http://127.0.0.1:1/qr*TORTEZO*{m:R33LAMISE,g:R33GAIN,s:[R33GAMES]}*TORTEZO*{c:'CODE',o:'ODD'}".ToFile(template.TemplatePath);
			// A fresh instance keeps values from the earlier loads from meeting the assertions; in
			// the file, version, method and URL are separated by @, and the two templates follow,
			// separated by *TORTEZO*.
			template = new TemplateQr();
			template.LoadLocal();
			Assert.Equal(("3", "POST", "http://127.0.0.1:1/qr"), (template.VersionTemplate, template.MethodUrl, template.UrlSisal));
			Assert.Equal(("{m:R33LAMISE,g:R33GAIN,s:[R33GAMES]}", "{c:'CODE',o:'ODD'}"), (template.MainTemplate, template.GameTemplate));
		}
	}
}
