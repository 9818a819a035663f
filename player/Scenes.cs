// The two scenes, built as the scene files held them: one object per manager, in the order
// that lets each Start find what it needs, then what the scene held beyond blank objects.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Build is the engine's scene builder: "Title" adds a lone TitleManager, "Main" builds the
    /// game screen, and any other name builds nothing.
    /// </summary>
    public static class Scenes
    {
        /// <summary>
        /// Names are looked up in the assembly holding DataCtrl, so namespaced types need their
        /// full name, as CompleteProject.IAPManager has.
        /// </summary>
        public static readonly string[] MainManagers =
        {
            "DataCtrl", "BugManager", "ClickScreen", "ItemData", "MonsterData", "DeongeonManager", "UpgradeManager",
            "GoldSwordManager", "DragonManager", "AudioManager", "MessageManager", "PanelOnOffManager", "OptionManager",
            "UIManager", "PlayerManager", "ParticleManager", "ItemManager", "GachaManager", "ShopManager", "AdsRewardManager",
            "UnityAdsManager", "AdmobScript_Banner", "AdmobScript_RewardVideo", "AchieveManager", "MyInfoManager",
            "CloudSaveLoadManager", "GooglePlayServiceManager", "CompleteProject.IAPManager",
        };

        /// <summary>Objects the game only shows on demand: hidden in the scene file.</summary>
        static readonly string[] HiddenAtStart =
        {
            "UIManager.BossStageResultUI", "DragonManager.Dragon", "MessageManager.Message", "OptionManager.ExitPanel",
            "OptionManager.ScreenSaver", "CloudSaveLoadManager.CloudLoadPanel", "PanelOnOffManager.GachaProbabilityPanel",
            "GachaManager.Gacha1ResultPanel", "GachaManager.Gacha11ResultPanel", "AdsRewardManager.AdsResultPanel",
        };

        public static void Build(string name)
        {
            if (name == "Title")
            {
                Add("TitleManager");
            }
            else if (name == "Main")
            {
                BuildMain();
            }
        }

        static Component Add(string typeName)
        {
            // Each object takes the type's short name, so CompleteProject.IAPManager becomes an
            // object named IAPManager in Changes output.
            var type = typeof(DataCtrl).Assembly.GetType(typeName);
            var go = new GameObject(type.Name);
            return go.AddComponent(type);
        }

        static void BuildMain()
        {
            foreach (var manager in MainManagers)
            {
                Add(manager);
            }
            // Reads statics and objects the managers set up while being added, so these lines must
            // follow the loop.
            var player = ClickScreen.clickScreen.Player;
            player.AddComponent<PlayerAnimationEvent>();
            var animator = player.GetComponent<Animator>();
            animator.speedParameter = "AttackSpeed";
            for (int i = 1; i <= 3; i++)
            {
                // i.ToString("00") gives clips Attack01 to Attack03; each pairs its own name with
                // 0, and HitEvent and its HitSound with 0.25.
                var n = i.ToString("00");
                animator.AddClip("Attack" + n, 0.5f,
                    new KeyValuePair<float, string>(0f, "Attack" + n),
                    new KeyValuePair<float, string>(0.25f, "HitEvent"),
                    new KeyValuePair<float, string>(0.25f, "HitSound" + n));
            }
            MonsterData.monsterData.ShakingEnemy.AddComponent<CameraShake>();
            OptionManager.optionManager.inputField.textComponent = OptionManager.optionManager.InputText;
            // Hiding runs last, after every manager exists, and matches go.name exactly against
            // HiddenAtStart.
            foreach (var go in Engine.objects)
            {
                if (System.Array.IndexOf(HiddenAtStart, go.name) >= 0)
                {
                    go.SetActive(false);
                }
            }
        }
    }
}
