// Stand-in for the Unity engine: the build settings and scene loading.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation
    {
        internal readonly int sceneIndex;
        internal int frames;

        internal AsyncOperation(int sceneIndex) => this.sceneIndex = sceneIndex;

        /// <summary>Climbs to 0.9 while the scene loads.</summary>
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        const int FramesToLoad = 4;
        static AsyncOperation pending;

        /// <summary>The build settings: the scene names in build-index order, filled by the host.</summary>
        public static readonly List<string> scenesInBuild = new List<string>();

        /// <summary>The host's part: builds the objects of the named scene once the old ones are ended.</summary>
        public static Action<string> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            if (Listed(scenesInBuild.IndexOf(sceneName), sceneName))
                Load(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            if (!Listed(sceneBuildIndex, "#" + sceneBuildIndex))
                return null;
            return pending = new AsyncOperation(sceneBuildIndex);
        }

        static bool Listed(int index, string scene)
        {
            if (index >= 0 && index < scenesInBuild.Count)
                return true;
            Debug.LogError($"scene {scene} is not in the build settings; nothing loaded");
            return false;
        }

        static void Load(string sceneName)
        {
            Engine.EndScene();
            sceneLoaded?.Invoke(sceneName);
        }

        /// <summary>One frame of the pending load; at 0.9 the scene is loaded and the load is done.</summary>
        internal static void Step()
        {
            if (pending == null)
                return;
            var operation = pending;
            operation.frames++;
            operation.progress = 0.9f * operation.frames / FramesToLoad;
            if (operation.frames < FramesToLoad)
                return;
            pending = null;
            operation.isDone = true;
            Load(scenesInBuild[operation.sceneIndex]);
        }

        internal static void Reset()
        {
            pending = null;
            scenesInBuild.Clear();
            sceneLoaded = null;
        }
    }
}
