/*
 * Keeps the game's save string in one Google Play saved game. SaveToCloud writes the string and
 * LoadFromCloud hands what it reads to the callback. Nothing happens while the player is not
 * signed in or the saved game can't be opened or read.
 */
using System;
using System.Text;
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

public class PlayCloudDataManager
{
    private static PlayCloudDataManager instance;
    private const string saveName = "SaveData";

    public static PlayCloudDataManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PlayCloudDataManager();
            }
            return instance;
        }
    }

    private void OpenSavedGame(Action<ISavedGameClient, ISavedGameMetadata> onOpened)
    {
        if (!Social.localUser.authenticated)
        {
            return;
        }

        ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
        savedGameClient.OpenWithAutomaticConflictResolution(saveName, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseLongestPlaytime, (status, game) =>
        {
            if (status == SavedGameRequestStatus.Success)
            {
                onOpened(savedGameClient, game);
            }
        });
    }

    public void SaveToCloud(string dataToSave)
    {
        OpenSavedGame((savedGameClient, game) =>
        {
            byte[] data = Encoding.UTF8.GetBytes(dataToSave);
            SavedGameMetadataUpdate update = new SavedGameMetadataUpdate.Builder().Build();
            savedGameClient.CommitUpdate(game, update, data, (status, savedGame) => { });
        });
    }

    public void LoadFromCloud(Action<string> afterLoadAction)
    {
        OpenSavedGame((savedGameClient, game) =>
        {
            savedGameClient.ReadBinaryData(game, (status, data) =>
            {
                if (status == SavedGameRequestStatus.Success)
                {
                    afterLoadAction(Encoding.UTF8.GetString(data));
                }
            });
        });
    }
}
