/*
 * Saves a config twice to one SQLite file through serene, then loads it with a fresh instance to
 * check that scalar fields and column lists round-trip.
 */
using System.IO;
using Xunit;

namespace ncvAutoReply.Tests
{
	public class SereneTests
	{
		[Fact]
		public void ConfigSavedIsLoadedBack()
		{
			string db = Path.Combine(Started.NewFolder(), "sereneConfig.db");
			var data = new config { locationX = 12, locationY = 34, configInVisible = true, alwaysRun = true, deviceText = "dev" };
			data.configAutoReplyData.columnWidth.Add(80);
			data.configCommentData.columnVisible.Add(false);
			Assert.True(new serene(db, data).save());
			// Only locationX changes before the second save, so reading back 56 shows the file
			// holds the latest save and not the first.
			data.locationX = 56;
			Assert.True(new serene(db, data).save());

			var serene = new serene(db);
			Assert.True(serene.load());
			var loaded = serene.get();

			Assert.Equal(56, loaded.locationX);
			Assert.Equal(34, loaded.locationY);
			Assert.True(loaded.configInVisible);
			Assert.True(loaded.alwaysRun);
			Assert.Equal("dev", loaded.deviceText);
			Assert.Equal(new[] { 80 }, loaded.configAutoReplyData.columnWidth);
			Assert.Equal(new[] { false }, loaded.configCommentData.columnVisible);
		}
	}
}
