// Stand-in for the Google Play Games saved games (GooglePlayGames.BasicApi.SavedGame): each slot is a file in the folder SavedGames under Application.persistentDataPath, so a cloud save followed by a cloud load gives back what was saved.
using System;
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success = 1, BadInputError = -4 }

    public enum SelectUIStatus { SavedGameSelected = 1, UserClosedUI = 2 }

    public enum ConflictResolutionStrategy { UseMostRecentlySaved }

    public interface ISavedGameMetadata
    {
        bool IsOpen { get; }
        string Filename { get; }
    }

    public struct SavedGameMetadataUpdate
    {
        public TimeSpan? UpdatedPlayedTime { get; private set; }
        public string UpdatedDescription { get; private set; }

        public class Builder
        {
            TimeSpan? playedTime;
            string description;
            public Builder WithUpdatedPlayedTime(TimeSpan playedTime) { this.playedTime = playedTime; return this; }
            public Builder WithUpdatedDescription(string description) { this.description = description; return this; }
            public SavedGameMetadataUpdate Build() => new SavedGameMetadataUpdate { UpdatedPlayedTime = playedTime, UpdatedDescription = description };
        }
    }

    public interface ISavedGameClient
    {
        void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI,
            Action<SelectUIStatus, ISavedGameMetadata> callback);
        void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
        void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
    }

    class SavedGameMetadata : ISavedGameMetadata
    {
        public bool IsOpen { get; set; }
        public string Filename { get; set; }
    }

    /// <summary>The slots are the files of one folder; every answer comes at once, on the caller's thread.
    /// The description and played time of an update are not kept (nothing reads them back).</summary>
    class SavedGameFolder : ISavedGameClient
    {
        static string Folder => Path.Combine(Application.persistentDataPath, "SavedGames");

        /// <summary>There is no screen to pick from: the slot written last is picked. With no slot yet, the
        /// picker answers a new, unnamed slot where creating is offered, and that the user closed it otherwise.</summary>
        public void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI,
            Action<SelectUIStatus, ISavedGameMetadata> callback)
        {
            var last = Directory.Exists(Folder)
                ? new DirectoryInfo(Folder).GetFiles().OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault()
                : null;
            if (last != null)
                callback(SelectUIStatus.SavedGameSelected, new SavedGameMetadata { Filename = last.Name });
            else if (showCreateSaveUI)
                callback(SelectUIStatus.SavedGameSelected, new SavedGameMetadata { Filename = "" });
            else
                callback(SelectUIStatus.UserClosedUI, null);
        }

        public void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            callback(SavedGameRequestStatus.Success, new SavedGameMetadata { Filename = filename, IsOpen = true });
        }

        /// <summary>A slot that was opened but never written reads as no bytes.</summary>
        public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
        {
            if (!metadata.IsOpen) { completedCallback(SavedGameRequestStatus.BadInputError, null); return; }
            string path = Path.Combine(Folder, metadata.Filename);
            completedCallback(SavedGameRequestStatus.Success, File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
        }

        public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            if (!metadata.IsOpen) { callback(SavedGameRequestStatus.BadInputError, null); return; }
            Directory.CreateDirectory(Folder);
            File.WriteAllBytes(Path.Combine(Folder, metadata.Filename), updatedBinaryData);
            callback(SavedGameRequestStatus.Success, new SavedGameMetadata { Filename = metadata.Filename });
        }
    }
}
