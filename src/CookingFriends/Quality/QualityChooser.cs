/*
 * Chooses a graphics quality level by benchmark. RunTest renders five dense textured meshes
 * offscreen through the serialized camera for one second, turns the frame count into an average
 * frame time and maps it to Low, Medium or High. SetAutoQualityLevel applies that level and passes
 * it to its callback, while SetQualityIndex applies one directly. The benchmark overrides quality
 * and frame cap and restores both before reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends.Quality
{
    public class QualityChooser : SingletonMonoBehaviour<QualityChooser>
    {
        [SerializeField]
        private Material material;

        [SerializeField]
        private Camera camera;

        public QualityChooser() { }

        /// <summary>
        /// Casts the index straight to LevelType, so it must be a value that SetQualityLevel can
        /// pass on as a QualitySettings index.
        /// </summary>
        public static void SetQualityIndex(int levelIndex)
        {
            QualityChooser.SetQualityLevel((LevelType)levelIndex);
        }

        public void SetAutoQualityLevel(Action<LevelType> done)
        {
            RunTest(qlt => SetQualityLevel(qlt, done));
        }

        private void SetQualityLevel(LevelType levelType, Action<LevelType> done)
        {
            QualityChooser.SetQualityLevel(levelType);
            done(levelType);
        }

        /// <summary>
        /// The LevelType value doubles as the QualitySettings index; High caps at 60 fps and other
        /// levels at 30. Below 1000 MB of system memory, a texture limit of 1 loads textures at
        /// half resolution.
        /// </summary>
        private static void SetQualityLevel(LevelType levelType)
        {
            Application.runInBackground = true;
            QualitySettings.SetQualityLevel((int)levelType);
            if(levelType == LevelType.High)
                Application.targetFrameRate = 60;
            else
                Application.targetFrameRate = 30;
            if (SystemInfo.systemMemorySize < 1000)
            {
                QualitySettings.masterTextureLimit = 1;
            }
        }
        private void RunTest(Action<LevelType> done)
        {
            StartCoroutine(CameraStressRoutine(1.0f, averageFrameTime =>
            {
                LevelType newQualityLevel = LevelType.High;

                // Thresholds are in seconds per frame: above 0.045 (under about 22 fps) is Low,
                // above 0.035 (under about 29 fps) is Medium, else High. For example, 25 frames in
                // 1 s gives 0.04, which is Medium; 40 frames gives 0.025, which is High.
                if(averageFrameTime > 0.045f)
                    newQualityLevel = LevelType.Low;
                else if(averageFrameTime > 0.035f)
                    newQualityLevel = LevelType.Medium;

                done(newQualityLevel);
            }));
        }

        private IEnumerator CameraStressRoutine(float duration,Action<float> done)
        {
            var currentQualityLevel = QualitySettings.GetQualityLevel();
            var currentFramerate = Application.targetFrameRate;

            // -1 removes the frame cap so the count measures how fast the device can render, and
            // quality index 2 gives every device the same test settings.
            Application.targetFrameRate = -1;
            QualitySettings.SetQualityLevel(2);

            var rt = new RenderTexture(1024, 1024, 24, RenderTextureFormat.ARGB32);
            camera.targetTexture = rt;
            var texture = CreateTestTexture();
            var testGeometry = CreateTestMesh(texture);

            // Waits one frame after building the test objects so that setup time is not counted in
            // the measured frames.
            yield return null;

            camera.gameObject.SetActive(true);
            int startFrameCount = Time.frameCount;
            yield return new WaitForSeconds(duration);

            int frames = Time.frameCount - startFrameCount;
            var averageFrameTime = duration;

            // With no frames counted the average stays at the full duration, which RunTest maps to
            // Low.
            if (frames > 0)
            {
                averageFrameTime = duration / frames;
            }

            Destroy(testGeometry);
            Destroy(texture);
            Destroy(rt);

            camera.gameObject.SetActive(false);
            camera.targetTexture = null;

            QualitySettings.SetQualityLevel(currentQualityLevel);
            Application.targetFrameRate = currentFramerate;

            done(averageFrameTime);
        }

        private Texture2D CreateTestTexture()
        {
            var result = new Texture2D(512, 512, TextureFormat.ARGB32, false);
            for (var y = 0; y < result.height; y++)
                for (var x = 0; x < result.width; x++)
                    result.SetPixel(x, y, UnityEngine.Random.ColorHSV());
            result.Apply();

            return result;
        }

        /// <summary>
        /// Five 2x2-unit grids: four tile the square from -2 to 2 on x and y, and one more sits
        /// above at (-1, 3).
        /// </summary>
        private GameObject CreateTestMesh(Texture2D texture)
        {
            var result = new GameObject("MeshesContainer");

            var child1 = GenerateMesh(100, 100, 0.02f, texture);
            var child2 = GenerateMesh(100, 100, 0.02f, texture);
            var child3 = GenerateMesh(100, 100, 0.02f, texture);
            var child4 = GenerateMesh(100, 100, 0.02f, texture);
            var child5 = GenerateMesh(100, 100, 0.02f, texture);

            child1.transform.position = new Vector3(-1, -1, 0);
            child2.transform.position = new Vector3(1, -1, 0);
            child3.transform.position = new Vector3(-1, 1, 0);
            child4.transform.position = new Vector3(1, 1, 0);
            child5.transform.position = new Vector3(-1, 3, 0);

            child1.transform.SetParent(result.transform);
            child2.transform.SetParent(result.transform);
            child3.transform.SetParent(result.transform);
            child4.transform.SetParent(result.transform);
            child5.transform.SetParent(result.transform);

            return result;
        }

        /// <summary>
        /// 100 x 100 quads of six vertices give 60,000 vertices, under the 65,535 limit of 16-bit
        /// indices. Quad x offsets run from -50 to 49; times 0.02 that gives -1.0 to 0.98, so each
        /// grid spans 2 units centered on its object.
        /// </summary>
        private GameObject GenerateMesh(int xQuadsCount, int yQuadsCount, float quadWidth, Texture2D texture)
        {
            var result = new GameObject("TestMesh");
            var meshFilter = result.AddComponent<MeshFilter>();
            var renderer = result.AddComponent<MeshRenderer>();

            material.SetTexture("_MainTex", texture);
            renderer.material = material;

            var mesh = new Mesh();
            meshFilter.mesh = mesh;

            var vertices = new List<Vector3>();
            var uv = new List<Vector2>();

            for (var y = 0; y < yQuadsCount; y++)
                for (var x = 0; x < xQuadsCount; x++)
                {
                    var quadPos = new Vector3(-xQuadsCount / 2f + x, -yQuadsCount / 2f + y, 0);
                    AddQuad(vertices, uv, quadWidth, quadPos * quadWidth);
                }


            mesh.vertices = vertices.ToArray();

            List<int> tris = new List<int>();
            // Vertices are never shared, so the index list is just 0, 1, 2, ...; each consecutive
            // three form a triangle.
            for (int i = 0; i < vertices.Count; i++)
            {
                tris.Add(i);
            }

            mesh.triangles = tris.ToArray();
            mesh.uv = uv.ToArray();

            return result;
        }

        /// <summary>
        /// Adds two triangles per quad, (0,0)-(0,h)-(w,0) and (0,h)-(w,h)-(w,0), with UVs matching
        /// the corners so the whole texture maps onto each quad.
        /// </summary>
        private void AddQuad(List<Vector3> vertices, List<Vector2> uv, float width, Vector3 offset)
        {
            var height = width;
            vertices.Add(new Vector3(0, 0, 0) + offset);
            uv.Add(new Vector2(0, 0));

            vertices.Add(new Vector3(0, height, 0) + offset);
            uv.Add(new Vector2(0, 1));

            vertices.Add(new Vector3(width, 0, 0) + offset);
            uv.Add(new Vector2(1, 0));

            vertices.Add(new Vector3(0, height, 0) + offset);
            uv.Add(new Vector2(0, 1));

            vertices.Add(new Vector3(width, height, 0) + offset);
            uv.Add(new Vector2(1, 1));

            vertices.Add(new Vector3(width, 0, 0) + offset);
            uv.Add(new Vector2(1, 0));

        }
    }
}
