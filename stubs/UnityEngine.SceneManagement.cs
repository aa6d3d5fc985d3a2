// Stands in for the Unity engine: UnityEngine.SceneManagement.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    public static System.Action build;
    static Scene active;
    public static Scene GetActiveScene() => active;
    /// <summary>
    /// Builds at once; Unity loads next frame.
    /// </summary>
    public static void LoadScene(string sceneName) { active = new(sceneName); build(); }
}
