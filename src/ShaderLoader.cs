/*
 * Exposes three shader references as serialized component fields.
 */
using UnityEngine;


public class ShaderLoader : MonoBehaviour
{

    public Shader shaderCMB;
    public Shader shaderMBC;
    public Shader cmdx11;
}
