using UnityEngine;



    public class ModelTest : MonoBehaviour {
        
        
        public Mesh SwapMesh;
        public SkinnedMeshRenderer skinned;

        // Update is called once per frame
        void Update() {

        }
        // Use this for initialization
        void Start() {
            // Assigning sharedMesh changes the mesh asset for this renderer; skinned must be
            // assigned in the Inspector or this throws.
            skinned.sharedMesh = SwapMesh;
        }
    }
