using System;
using System.Collections.Generic;
using Teldalin.Web.Model.DataModels;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class FileAndQueueTests
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 10);

        [Fact]
        public void CopyConstructorsCopyTheFile()
        {
            var file = new ExternalFileModel
            {
                ID = 4, PropId = 12, ClientId = 7, Caption = "Front", Url = "http://img.example/1.jpg", FileType = ExternalFileType.Floorplan,
                Index = 2, Scale = 3, Crc32 = 99, Sha1 = "abc", Height = 480, Width = 640, Updated = Day,
                Name = "1.jpg", SourceFile = "in/1.jpg", DestinationFile = "out/1.jpg", RelativePath = "12/", TrustedPath = "/trusted"
            };

            var copy = new ExternalFileModel(file);

            Assert.Equal(new object[] { 4, 12, 7, "Front", "http://img.example/1.jpg", ExternalFileType.Floorplan, 2, 3, 99, "abc", 480, 640, Day },
                new object[] { copy.ID, copy.PropId, copy.ClientId, copy.Caption, copy.Url, copy.FileType, copy.Index, copy.Scale,
                    copy.Crc32, copy.Sha1, copy.Height, copy.Width, copy.Updated });
            Assert.Equal(new[] { "1.jpg", "in/1.jpg", "out/1.jpg", "12/", "/trusted" },
                new[] { copy.Name, copy.SourceFile, copy.DestinationFile, copy.RelativePath, copy.TrustedPath });
        }

        [Fact]
        public void InternalFileEqualsTheSameFileAndHashesAlike()
        {
            var file = new InternalFileModel { ID = 1, PropId = 12, Caption = "Front", Url = "http://img.example/1.JPG", Index = 2 };
            var same = new InternalFileModel { ID = 9, PropId = 12, Caption = "Front", Url = "http://img.example/1.jpg", Index = 2 };

            Assert.True(file.Equals(file));
            Assert.True(file.Equals(same));
            Assert.Contains(same, new HashSet<InternalFileModel> { file });
            Assert.False(file.Equals(new InternalFileModel { PropId = 12, Caption = "Back", Url = "http://img.example/1.jpg", Index = 2 }));
        }

        [Fact]
        public void WorkQueueEqualsTheSameRowAndHashesAlike()
        {
            var row = new WorkQueueModel(5) { BucketName = "images", Retries = 1, Created = Day };

            Assert.True(row.Equals(row));
            Assert.True(row.Equals(new WorkQueueModel(5) { BucketName = "images", Retries = 1, Created = Day }));
            Assert.Contains(new WorkQueueModel(5) { BucketName = "images", Retries = 1, Created = Day }, new HashSet<WorkQueueModel> { row });
            Assert.False(row.Equals(new WorkQueueModel(5) { BucketName = "images", Retries = 2, Created = Day }));
        }

        [Fact]
        public void PPSExternalFileEqualsTheSameFileAndHashesAlike()
        {
            var file = new PPSExternalFileModel(3) { FileNamePath = "/feeds/a.xml", Token = "t", Created = Day };

            Assert.True(file.Equals(file));
            Assert.True(file.Equals(new PPSExternalFileModel(8) { FileNamePath = "/feeds/a.xml", Token = "t", Created = Day }));
            Assert.Contains(new PPSExternalFileModel(8) { FileNamePath = "/feeds/a.xml", Token = "t", Created = Day }, new HashSet<PPSExternalFileModel> { file });
            Assert.False(file.Equals(new PPSExternalFileModel(3) { FileNamePath = "/feeds/b.xml", Token = "t", Created = Day }));
        }

        [Fact]
        public void CloudStorageProviderEqualsTheSameProviderAndHashesAlike()
        {
            var provider = new CloudStorageProviderModel(2) { ProviderName = "s3", LastUpdated = Day };

            Assert.True(provider.Equals(provider));
            Assert.True(provider.Equals(new CloudStorageProviderModel(2) { ProviderName = "s3", LastUpdated = Day }));
            Assert.Contains(new CloudStorageProviderModel(2) { ProviderName = "s3", LastUpdated = Day }, new HashSet<CloudStorageProviderModel> { provider });
            Assert.False(provider.Equals(new CloudStorageProviderModel(2) { ProviderName = "s3", LastUpdated = Day, OutOfService = true }));
        }
    }
}
